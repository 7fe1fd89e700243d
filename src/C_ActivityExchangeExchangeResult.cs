/// <summary>
/// Reply to an exchange in an exchange activity.
/// </summary>
public class C_ActivityExchangeExchangeResult
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
