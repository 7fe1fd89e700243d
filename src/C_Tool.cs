/// <summary>
/// A tool entry with a type code and a level; C_ZeroClockRefreshResponse lists these.
/// </summary>
public class C_Tool
{
    public int type;
    public int level;
}
