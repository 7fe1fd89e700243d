/// <summary>
/// Holds a talent skill's ID, its level and an isLocked flag.
/// </summary>
public class C_TalentSkill
{
    public int ID;
    public int level;
    public bool isLocked;
}
