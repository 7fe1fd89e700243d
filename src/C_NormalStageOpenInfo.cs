/// <summary>
/// The furthest normal stage opened: where it is, how far its area has been cleared and whether
/// its boss has been fought.
/// </summary>
public class C_NormalStageOpenInfo
{
    public int rankID;
    public int bigStageId;
    public int smallStageId;
    public double process;//区域进度，百分比，100为完成
    public int bossFighted;//非0表示已挑战过boss
    //rankID、bigStageId、smallStageId合成的id，见HelperTools.CalculateNormalStageOpenInfoLongID
    public int longID;

    /// <summary>
    /// Sets longID from rankID, bigStageId and smallStageId; call it after they are set.
    /// </summary>
    public void CalculateLongID()
    {
        longID = HelperTools.CalculateNormalStageOpenInfoLongID(rankID, bigStageId, smallStageId);
    }
}
