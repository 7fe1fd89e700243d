using System.Collections.Generic;

/// <summary>
/// Dial (lucky wheel) activity: rewards on the dial, recharge progress and the lucky players.
/// </summary>
public class C_ActivityDialInfo
{
    public int itemID;
    public string startTime;
    public string endTime;
    public int currentNum;
    public int maxNum;
    public List<C_Item> rewardList = new List<C_Item>();
    public List<C_Item> luckyRewardList = new List<C_Item>();
    public List<C_Item> drawRewardList = new List<C_Item>();
    public int mainID;
    public int curTotalNum;
    public int nextNeedTotalNum;
    public int playerRechargeNum;
    public List<C_DialLuckyInfo> luckyInfolist = new List<C_DialLuckyInfo>();
}
