/*
 * Raid boss kill ranking for one RankType, rows in List.
 */
using System.Collections.Generic;

public class C_RaidbossKillRankList
{
    public int RankType;
    public List<C_RaidbossKillRankInfo> List = new List<C_RaidbossKillRankInfo>();
}
