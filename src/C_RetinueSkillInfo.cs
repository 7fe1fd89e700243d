/// <summary>
/// Carries a skillID together with a retinueID and a retinueRank, with no logic.
/// </summary>
public class C_RetinueSkillInfo
{
    public int skillID;
    public int retinueID;
    public int retinueRank;
}
