using System.Collections.Generic;

/// <summary>
/// The endless difficulty ranking.
/// </summary>
public class C_EndlessDifficultyRankList
{
    public int RankType;
    public List<C_EndlessDifficultyRankInfo> List = new List<C_EndlessDifficultyRankInfo>();
}
