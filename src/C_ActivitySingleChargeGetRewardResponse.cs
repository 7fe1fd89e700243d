/// <summary>
/// Reply to claiming a single-recharge activity reward.
/// </summary>
public class C_ActivitySingleChargeGetRewardResponse
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
