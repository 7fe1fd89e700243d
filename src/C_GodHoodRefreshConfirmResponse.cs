/// <summary>
/// Reply to confirming a godhood refresh.
/// </summary>
public class C_GodHoodRefreshConfirmResponse
{
    public int result;
    public C_GodHoodInfo godHoodInfo;
}
