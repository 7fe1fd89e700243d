/// <summary>
/// Stage boss data of one small stage: attempts, stars and bought attempts.
/// </summary>
public class C_BossIroIroInfoOfTargetSmallStage
{
    public int stageID;
    public int times;
    public int star;
    public int buyTimes;
}
