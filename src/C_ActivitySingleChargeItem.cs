using System.Collections.Generic;

/// <summary>
/// One single-recharge entry: recharges of the needed amount count up to maxNum claims.
/// </summary>
public class C_ActivitySingleChargeItem
{
    public int id;
    public string endTime;
    public int currentNum;
    public int maxNum;
    public List<C_ActivityItem> reward = new List<C_ActivityItem>();
    public int rewardGotten;
    public string startTime;
    public int needRechargeNum;
}
