/// <summary>
/// Score breakdown of a hegemony battle.
/// </summary>
public class C_HegemonyScoreStatistic
{
    public int BaseScore;
    public int BeatScore;
    public int BeatLevel;
    public int TotalScore;
    public int Type;
}
