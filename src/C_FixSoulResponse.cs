/// <summary>
/// Reply to a fix soul step.
/// </summary>
public class C_FixSoulResponse
{
    public int result;
    public int soulLevel;
    public int soulPt;
    public int soul;
    public int soulID;
}
