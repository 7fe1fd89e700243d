using System.Collections.Generic;

/// <summary>
/// One step of the recharge reward list: how much must be recharged, and what it gives.
/// </summary>
public class C_RechargeItemStaticInfo
{
    public int requireRechargeNum;
    public List<C_RewardItem> rewardItemList = new List<C_RewardItem>();
}
