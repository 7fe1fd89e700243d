/// <summary>
/// Reply to a reset: result, battleTimes and the grand secret info.
/// </summary>
public class C_ResetGreatSPResponse
{
    public int result;
    public int battleTimes;
    public C_GrandSecretInfo grandSecretInfo;
}
