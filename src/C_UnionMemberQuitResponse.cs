/// <summary>
/// Result code and lastQuitTime held as a long time value.
/// </summary>
public class C_UnionMemberQuitResponse
{
    public int result;
    public long lastQuitTime;
}
