/// <summary>
/// Reply to inlaying a relic: result code and where it went.
/// </summary>
public class C_RelicInlayResult
{
    public int result;
    public C_RelicInLayInfo info;
}
