/// <summary>
/// Carries a single orderID string, with no other fields or logic.
/// </summary>
public class C_TalkingDataChargeSuccess
{
    public string orderID;
}
