using UnityEngine;

/// <summary>
/// One small stage on the small level select screen: its name and the stars its boss was beaten
/// with. A tap opens its boss stage detail.
/// </summary>
public class SmallLevelSelectStageProp : MonoBehaviour
{
    public UILabel stageNameLabel;
    public GameObject[] stars;

    int rankIDCache;
    int smallStageIDCache;

    public void ApplyInfo(int rankID, int smallStageID, C_BossIroIroInfoOfTargetSmallStage bossInfo)
    {
        rankIDCache = rankID;
        smallStageIDCache = smallStageID;
        gameObject.SetActive(true);
        stageNameLabel.text = StageConfigManager.GetSmallStageConfig(smallStageID).name;
        for (int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i + 1 <= bossInfo.star);
        }
    }

    void OnClick()
    {
        UIMain.Instance.theSmallLevelSelectPanel.PopUpSmallLevelDetail(rankIDCache, smallStageIDCache);
    }
}
