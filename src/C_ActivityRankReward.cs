using System.Collections.Generic;

/// <summary>
/// Rewards of one rank band: ranks (lastRank, rank].
/// </summary>
public class C_ActivityRankReward
{
    public int lastRank;//上一档的排名，本档覆盖(lastRank, rank]，第一档为-1
    public int rank; //排名
    public List<C_Item> rewardItemList = new List<C_Item>();
}
