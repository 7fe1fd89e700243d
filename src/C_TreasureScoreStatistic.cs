/// <summary>
/// Plain score fields: base score, eventX factor, race level, total score and type.
/// </summary>
public class C_TreasureScoreStatistic
{
    public int baseScore;
    public double eventX;
    public int raceLevel;
    public int totalScore;
    public int type;
}
