/// <summary>
/// Carries a result code, an id, an int locked value and a tabID, with no logic.
/// </summary>
public class C_TalentLockResponse
{
    public int result;
    public int id;
    public int locked;
    public int tabID;
}
