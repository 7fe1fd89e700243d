/*
 * A ranking of type RankType, held as a list of C_TreasureTotalLevelRankInfo rows.
 */
using System.Collections.Generic;

public class C_TreasureTotalLevelRankList
{
    public int RankType;
    public List<C_TreasureTotalLevelRankInfo> List = new List<C_TreasureTotalLevelRankInfo>();
}
