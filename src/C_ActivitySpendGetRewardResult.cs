/// <summary>
/// Reply to claiming a spend activity reward.
/// </summary>
public class C_ActivitySpendGetRewardResult
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
