/// <summary>
/// Carries a double amount and a reason string, with no logic.
/// </summary>
public class C_TalkingDataOnReward
{
    public double amount;
    public string reason;
}
