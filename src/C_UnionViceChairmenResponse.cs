/// <summary>
/// Result code, member ID and action code of a vice-chairman change.
/// </summary>
public class C_UnionViceChairmenResponse
{
    public int result;
    public int ID;
    public int action;
}
