/// <summary>
/// Carries a result code, a C_Reward, and the mainID and activityID values.
/// </summary>
public class C_SecKillBuyResult
{
    public int result;
    public C_Reward reward;
    public int mainID;
    public int activityID;
}
