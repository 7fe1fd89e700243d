/// <summary>
/// Carries a result code, an id, a long recentTalentPt and a tabID.
/// </summary>
public class C_TalentCreateResponse
{
    public int result;
    public int id;
    public long recentTalentPt;
    public int tabID;
}
