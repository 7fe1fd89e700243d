/// <summary>
/// Summary of one endless stage.
/// </summary>
public class C_EndlessStageBriefInfo
{
    public int StageID;
    public int SpecialEvent;
    public double ScoreRate;
}
