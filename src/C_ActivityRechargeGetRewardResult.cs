/// <summary>
/// Reply to claiming a recharge activity reward.
/// </summary>
public class C_ActivityRechargeGetRewardResult
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
