/// <summary>
/// Reply to claiming an upgrade activity reward.
/// </summary>
public class C_ActivityUpgradeGetRewardResult
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
