using System.Collections.Generic;

/// <summary>
/// A change of the endless difficulty and level.
/// </summary>
public class C_EndlessDifficultyLevelChange
{
    public int Difficulty;
    public int Level;
    public List<C_EndlessStageBriefInfo> StageList = new List<C_EndlessStageBriefInfo>();
}
