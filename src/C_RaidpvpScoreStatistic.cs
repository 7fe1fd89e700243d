/// <summary>
/// Raid PvP score parts: Score, ComboNum, ComboX, groupX, TotalScore.
/// </summary>
public class C_RaidpvpScoreStatistic
{
    public int Score;
    public int ComboNum;
    public int ComboX;
    public int TotalScore;
    public int groupX;
}
