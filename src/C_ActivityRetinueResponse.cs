using System.Collections.Generic;

/// <summary>
/// Retinue draw activity state: draw costs, free draws, rates, score, rank and rank rewards.
/// </summary>
public class C_ActivityRetinueResponse
{
    public int result;
    public int tabID;
    public int score;
    public int rank;
    public long freeDrawTimes;
    public double currentRate;
    public string currentRateDescription;
    public double nextRate;
    public string nextRateDescription;
    public int nextScoreNeeded;
    public int singleDrawDiamondCost;
    public double nextTenDrawDiamondCost;
    public long coolDownDrawTime;
    public C_Item rareItem;
    public string startTime;
    public string endTime;
    public List<C_ActivityRankRewardDetail> rewardList = new List<C_ActivityRankRewardDetail>();
}
