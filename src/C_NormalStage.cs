/// <summary>
/// Normal stage state: the stage being played and the furthest stage opened. Stages are
/// compared by their long id (HelperTools.CalculateNormalStageOpenInfoLongID), which grows with
/// rank, then big stage, then small stage.
/// </summary>
public class C_NormalStage
{
    public int currentStageID;
    //已开启的最远关卡，服务器未发送时为null
    public C_NormalStageOpenInfo opendStageDetail;
    public int level;
    public int bossID;
    public double progress;
    public int difficulty;

    /// <summary>
    /// Whether the boss of the stage with this long id can be challenged: every stage before the
    /// furthest opened one has been cleared, and the furthest one opens its boss once its area
    /// progress reaches 100. Nothing is unlocked while no opened stage is known.
    /// </summary>
    public bool IsTargetLongIDStageBossUnlocked(int targetLongID)
    {
        if (opendStageDetail == null)
        {
            return false;
        }
        if (targetLongID < opendStageDetail.longID)
        {
            return true;
        }
        if (targetLongID == opendStageDetail.longID)
        {
            return opendStageDetail.process >= 100;
        }
        return false;
    }

    /// <summary>
    /// Whether the boss of the stage with this long id has been fought: the stages before the
    /// furthest opened one were passed, so their bosses were; for the furthest one the server's
    /// bossFighted flag tells.
    /// </summary>
    public bool IsTargetLongIDStageBossFighted(int targetLongID)
    {
        if (opendStageDetail == null)
        {
            return false;
        }
        if (targetLongID < opendStageDetail.longID)
        {
            return true;
        }
        if (targetLongID == opendStageDetail.longID)
        {
            return opendStageDetail.bossFighted != 0;
        }
        return false;
    }
}
