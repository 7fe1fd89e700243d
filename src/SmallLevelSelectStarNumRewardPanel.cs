using UnityEngine;

/// <summary>
/// The star reward bar of the small level select screen. infoCache is the boss data of the big
/// stage it shows; a claim names that stage's rank and big stage ids.
/// </summary>
public class SmallLevelSelectStarNumRewardPanel : MonoBehaviour
{
    public C_BossIroIroInfoOfTargetBigStage infoCache;
    // The stars won on the big stage's bosses.
    public UILabel starNumLabel;
    // One box per star threshold of the big stage, in order.
    public SmallLevelSelectStarNumRewardPanelBox[] boxes;

    /// <summary>
    /// Box n (reward number n) opens at the big stage's n-th star threshold and gives the n-th
    /// star reward of the stage's difficulty and of its rank; the server's sent levels are the
    /// boxes already claimed.
    /// </summary>
    public void ApplyInfo(C_BossIroIroInfoOfTargetBigStage info)
    {
        infoCache = info;
        StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfig(info.bigStageID);
        StageRankConfigManager.StageRankConfig rankConfig = StageRankConfigManager.GetStageRankConfig(info.rankID);
        DifficultyConfigManager.DifficultyConfig difficultyConfig = DifficultyConfigManager.GetDifficultyConfig(rankConfig.difficultyBase + bigStageConfig.difficulty);

        int starNum = 0;
        for (int i = 0; i < bigStageConfig.containingSmallStageList.Count; i++)
        {
            starNum += info.GetInfo(bigStageConfig.containingSmallStageList[i]).star;
        }
        starNumLabel.text = starNum.ToString();

        int[] thresholds = { bigStageConfig.starNumThreshold1, bigStageConfig.starNumThreshold2, bigStageConfig.starNumThreshold3 };
        C_Item[] rewardItems1 = { difficultyConfig.starNumReward1, difficultyConfig.starNumReward2, difficultyConfig.starNumReward3 };
        C_Item[] rewardItems2 = { rankConfig.bonusStarNumRewardItem1, rankConfig.bonusStarNumRewardItem2, rankConfig.bonusStarNumRewardItem3 };
        for (int i = 0; i < boxes.Length; i++)
        {
            boxes[i].ApplyInfo(i + 1, thresholds[i], rewardItems1[i], rewardItems2[i], starNum, info.sentLevels.Contains(i + 1));
        }
    }
}
