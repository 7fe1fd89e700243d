/// <summary>
/// Result code and the C_Reward that was handed out.
/// </summary>
public class C_VitalityGetReward
{
    public int result;
    public C_Reward reward;
}
