/// <summary>
/// Carries a result code, stage, rank and progress values, current and next details, a heroLevelUp
/// and a nextProcessID.
/// </summary>
public class C_StageStep
{
    public int currentStageID;
    public int rankID;
    public int progress;
    public C_NormalStageDetail detail;
    public C_MasterLevelUp heroLevelUp;
    public int result;
    public int nextProcessID;
    public C_NormalStageDetail nextDetail;
}
