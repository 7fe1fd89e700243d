using System.Collections.Generic;

/// <summary>
/// Stage boss data, grouped by big stage (one entry per rank and big stage).
/// </summary>
public class C_BossIroIroInfo
{
    public List<C_BossIroIroInfoOfTargetBigStage> bossInfoOfBigStageList = new List<C_BossIroIroInfoOfTargetBigStage>();

    /// <summary>
    /// The entry of the given rank and big stage. A big stage the server has sent nothing for yet
    /// (no boss fought there) gets an empty entry, which is kept so later changes land in it.
    /// </summary>
    public C_BossIroIroInfoOfTargetBigStage GetInfo(int rankID, int bigStageID)
    {
        for (int i = 0; i < bossInfoOfBigStageList.Count; i++)
        {
            C_BossIroIroInfoOfTargetBigStage info = bossInfoOfBigStageList[i];
            if (info != null && info.rankID == rankID && info.bigStageID == bigStageID)
            {
                return info;
            }
        }
        C_BossIroIroInfoOfTargetBigStage newInfo = new C_BossIroIroInfoOfTargetBigStage();
        newInfo.rankID = rankID;
        newInfo.bigStageID = bigStageID;
        bossInfoOfBigStageList.Add(newInfo);
        return newInfo;
    }
}
