/// <summary>
/// Holds a result code, an ID, an action code and a unionID.
/// </summary>
public class C_UnionApplyProcessResponse
{
    public int result;
    public int ID;
    public int action;
    public int unionID;
}
