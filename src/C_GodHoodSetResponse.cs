/// <summary>
/// Reply to setting a godhood.
/// </summary>
public class C_GodHoodSetResponse
{
    public int result;
    public C_GodHoodInfo godHoodInfo;
}
