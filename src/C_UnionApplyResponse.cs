/// <summary>
/// Result code, id and action code of a union application.
/// </summary>
public class C_UnionApplyResponse
{
    public int id;
    public int result;
    public int action;
}
