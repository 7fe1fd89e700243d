/// <summary>
/// Carries a skillId together with hitTimeIndex and targetIndex ints, with no logic.
/// </summary>
public class C_StartSkillResponse
{
    public int skillId;
    public int hitTimeIndex;
    public int targetIndex;
}
