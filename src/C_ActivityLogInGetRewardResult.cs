/// <summary>
/// Reply to claiming a login activity reward.
/// </summary>
public class C_ActivityLogInGetRewardResult
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
