/// <summary>
/// Carries a result code, an id, a level, a long talent amount and a tabID.
/// </summary>
public class C_TalentLevelUpResponse
{
    public int result;
    public int id;
    public int level;
    public long talent;
    public int tabID;
}
