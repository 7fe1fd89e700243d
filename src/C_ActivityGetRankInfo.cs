using System.Collections.Generic;

/// <summary>
/// Ranking activity: the ranking, the reward bands and the player's own entry.
/// </summary>
public class C_ActivityGetRankInfo
{
    public int mainID; //活动id
    public C_ActivityRankItem rankItem;
    public List<C_ActivityRankDetail> rankDetailList = new List<C_ActivityRankDetail>();
    public List<C_ActivityRankReward> rewardList = new List<C_ActivityRankReward>();
    public C_ActivityRankDetail playerRankDetail;
}
