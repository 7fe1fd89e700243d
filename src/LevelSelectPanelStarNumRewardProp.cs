/*
 * One row of a star-count reward list. It shows up to two reward items and the star threshold, and
 * picks one of the claim button, the not-achieved button or the claimed mark. It sends a claim for
 * its rewardNo with the cached rank and big stage. The waiting flag ties the later server
 * confirmation to the row that sent the claim.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelSelectPanelStarNumRewardProp : MonoBehaviour
{
    public GeneralItem rewardGeneralItem1;
    public GeneralItem rewardGeneralItem2;
    public UILabel starNumThresholdLabel;
    public GameObject claimRewardBtn;
    public GameObject notAchievedBtn;
    public GameObject claimedMark;

    public int rewardNo;

    C_Item rewardItem1Cache;
    C_Item rewardItem2Cache;

    int rankIDCache;
    int bigStageIDCache;

    /// <summary>
    /// Set on claim and cleared on the first confirmation, so rows that did not send a claim ignore
    /// OnServerConfirmed.
    /// </summary>
    bool waitingForServerConfirm = false;

    public void ApplyInfo(C_Item rewardItem1, C_Item rewardItem2, 
        int starNumThreshold, bool isClaimed, int recentStarNum, 
        int inputRankID, int inputBigStageID)
    {
        rewardItem1Cache = rewardItem1;
        rewardItem2Cache = rewardItem2;

        rankIDCache = inputRankID;
        bigStageIDCache = inputBigStageID;

        // A null item hides its slot instead of being displayed.
        if (rewardItem1 != null)
        {
            rewardGeneralItem1.ApplyInfo(rewardItem1);
        }
        else
        {
            rewardGeneralItem1.Hide();
        }
        if (rewardItem2 != null) 
        {
            rewardGeneralItem2.ApplyInfo(rewardItem2);
        }
        else
        {
            rewardGeneralItem2.Hide();
        }

        starNumThresholdLabel.text = starNumThreshold.ToString();
        // Claimed rows show only the mark; otherwise reaching the threshold shows the claim
        // button. Example: threshold 15 with 12 stars shows the not-achieved button, and with 15
        // stars the claim button.
        claimRewardBtn.SetActive(!isClaimed && !(recentStarNum < starNumThreshold));
        notAchievedBtn.SetActive(!isClaimed && recentStarNum < starNumThreshold);
        claimedMark.SetActive(isClaimed);
    }

    public void OnClaimRewardBtnClicked() 
    {
        // Raised before sending so the matching confirmation is recognised by this row.
        waitingForServerConfirm = true;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendAchievementBossGetReward(rankIDCache, bigStageIDCache, rewardNo);
    }

    public void OnServerConfirmed(C_BossAchievementGetRewardResponse response)
    {
        if (waitingForServerConfirm)
        {
            waitingForServerConfirm = false;

            List<C_Item> newConfirmedItemList = new List<C_Item>();
            newConfirmedItemList.Add(rewardItem1Cache);
            newConfirmedItemList.Add(rewardItem2Cache);
            UIMain.Instance.PopUpSelfDisappearPopUpPanel(newConfirmedItemList);
        }
    }
}
