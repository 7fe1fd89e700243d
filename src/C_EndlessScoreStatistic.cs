/// <summary>
/// Score breakdown of an endless run.
/// </summary>
public class C_EndlessScoreStatistic
{
    public int BaseScore;
    public int DifficultyX;
    public int EventX;
    public int CompleteX;
    public int TotalScore;
}
