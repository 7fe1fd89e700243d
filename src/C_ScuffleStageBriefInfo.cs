/// <summary>
/// Pairs an int StageID with a double WinScoreRate, with no logic.
/// </summary>
public class C_ScuffleStageBriefInfo
{
    public int StageID;
    public double WinScoreRate;
}
