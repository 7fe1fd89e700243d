/// <summary>
/// A card's level-up: old and new level and experience.
/// </summary>
public class C_CardLevelUp
{
    public int InstanceID;
    public int OldLevel;
    public double OldExp;
    public int NewLevel;
    public double NewExp;
}
