/// <summary>
/// The master's level and experience change.
/// </summary>
public class C_MasterLevelUp
{
    public int OldLevel;
    public double OldExp;
    public int NewLevel;
    public double NewExp;
    public double increaseExp;
    public bool IsLevelUp;
}
