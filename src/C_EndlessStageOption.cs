using System.Collections.Generic;

/// <summary>
/// Endless stage choice: old and new difficulty and level, and the stages on offer.
/// </summary>
public class C_EndlessStageOption
{
    public int NewDiff;
    public int NewLevel;
    public int OldDiff;
    public int OldLevel;
    public int MaxLevel;
    public int MaxDifficulty;
    public List<C_EndlessStageBriefInfo> StageList = new List<C_EndlessStageBriefInfo>();
}
