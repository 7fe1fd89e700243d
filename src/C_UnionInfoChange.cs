/// <summary>
/// Result code, a manner code and the text content it goes with.
/// </summary>
public class C_UnionInfoChange
{
    public int result;
    public int manner;
    public string content;
}
