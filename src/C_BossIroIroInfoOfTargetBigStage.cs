using System.Collections.Generic;

/// <summary>
/// Stage boss data of one big stage in one rank, per small stage.
/// </summary>
public class C_BossIroIroInfoOfTargetBigStage
{
    public int rankID;
    public int bigStageID;
    public List<int> sentLevels = new List<int>();
    public List<C_BossIroIroInfoOfTargetSmallStage> smallStageIroIroInfoList = new List<C_BossIroIroInfoOfTargetSmallStage>();

    /// <summary>
    /// The entry of the given small stage. A small stage without data yet gets an empty entry
    /// (no attempts, no stars, nothing bought), which is kept so later changes land in it.
    /// </summary>
    public C_BossIroIroInfoOfTargetSmallStage GetInfo(int stageID)
    {
        for (int i = 0; i < smallStageIroIroInfoList.Count; i++)
        {
            C_BossIroIroInfoOfTargetSmallStage info = smallStageIroIroInfoList[i];
            if (info != null && info.stageID == stageID)
            {
                return info;
            }
        }
        C_BossIroIroInfoOfTargetSmallStage newInfo = new C_BossIroIroInfoOfTargetSmallStage();
        newInfo.stageID = stageID;
        smallStageIroIroInfoList.Add(newInfo);
        return newInfo;
    }
}
