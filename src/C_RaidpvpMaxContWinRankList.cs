/*
 * Raid PvP MaxContWin ranking for one RankType, rows in List.
 */
using System.Collections.Generic;

public class C_RaidpvpMaxContWinRankList
{
    public int RankType;
    public List<C_RaidpvpMaxContWinRankInfo> List = new List<C_RaidpvpMaxContWinRankInfo>();
}
