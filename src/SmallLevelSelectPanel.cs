using UnityEngine;

/// <summary>
/// The small level select screen: the small stages of one big stage, its star reward bar, the
/// popup of one star reward box and the boss stage detail popup that a small stage opens.
/// </summary>
public class SmallLevelSelectPanel : MonoBehaviour
{
    public SmallLevelSelectStarNumRewardPanel theStarRewardPanel;
    public LevelSelectPanelStarNumRewardPanelKai theStarNumRewardPopUp;
    public LevelSelectSmallLevelDetailPanel theSmallLevelDetailPanel;
    // One per small stage of the big stage shown; those past its last small stage are hidden.
    public SmallLevelSelectStageProp[] smallStageProps;

    /// <summary>
    /// Shows the big stage of the furthest stage opened (rank 1's first big stage while none is,
    /// no detail or rank 0 from the server): its small stages with their bosses' stars, and its
    /// star reward bar.
    /// </summary>
    public void ApplyInfo()
    {
        C_PlayerInfo player = GameData.Instance.playerInfo;
        C_NormalStageOpenInfo opened = player.normalStageInfo.opendStageDetail;
        bool anyOpened = opened != null && opened.rankID > 0;
        int rankID = anyOpened ? opened.rankID : 1;
        StageConfigManager.BigStageConfig bigStageConfig = anyOpened ? StageConfigManager.GetBigStageConfig(opened.bigStageId) : StageConfigManager.bigStageConfigList[0];
        C_BossIroIroInfoOfTargetBigStage bigStageInfo = player.bossIroIroInfo.GetInfo(rankID, bigStageConfig.ID);

        for (int i = 0; i < smallStageProps.Length; i++)
        {
            if (i < bigStageConfig.containingSmallStageList.Count)
            {
                int smallStageID = bigStageConfig.containingSmallStageList[i];
                smallStageProps[i].ApplyInfo(rankID, smallStageID, bigStageInfo.GetInfo(smallStageID));
            }
            else
            {
                smallStageProps[i].gameObject.SetActive(false);
            }
        }
        theStarRewardPanel.ApplyInfo(bigStageInfo);
    }

    /// <summary>
    /// The boss stage detail of a small stage; its explore button moves there, unless the player
    /// is on that stage already.
    /// </summary>
    public void PopUpSmallLevelDetail(int rankID, int smallStageID)
    {
        theSmallLevelDetailPanel.PopUp();
        theSmallLevelDetailPanel.ApplyInfo(rankID, smallStageID, smallStageID != GameData.Instance.playerInfo.normalStageInfo.level, false);
    }
}
