/*
 * Popup for one star-count reward box. ApplyInfo fills the title with the target star count, shows
 * two reward items and picks the claim widget from the box's state, caching the box's reward
 * number. Claiming sends that number with the rank and big stage held by the star reward panel,
 * then hides this popup at once. OnServerConfirmed later shows the two displayed items in the
 * self-disappearing popup.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelSelectPanelStarNumRewardPanelKai : UIBasePopUpPanel
{
    public UILabel titleLabel;
    public GeneralItem rewardItem1;
    public GeneralItem rewardItem2;

    public GameObject claimRewardBtn_Gray;
    public GameObject claimRewardBtn;
    public GameObject claimedMark;

    /// <summary>
    /// Reward number of the box last applied; OnClaimRewardBtnClicked sends it, so ApplyInfo must
    /// run before a claim.
    /// </summary>
    int boxRewardNoCache;

    public void ApplyInfo(int targetStarNum, C_Item inputRewardItem1, C_Item inputRewardItem2, SmallLevelSelectStarNumRewardPanelBox box)
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        titleLabel.text = string.Format(LSCManager.GetLS(LSInfo._星奖励), targetStarNum.ToString());
        rewardItem1.ApplyInfo(inputRewardItem1);
        rewardItem2.ApplyInfo(inputRewardItem2);
        boxRewardNoCache = box.rewardNo;

        // Each of the three states shows exactly one of the gray button, the claim button and the
        // claimed mark.
        if (box.recentState == SmallLevelSelectStarNumRewardPanelBox.BoxState.NotReach)
        {
            claimRewardBtn_Gray.SetActive(true);
            claimRewardBtn.SetActive(false);
            claimedMark.SetActive(false);
        }
        else if (box.recentState == SmallLevelSelectStarNumRewardPanelBox.BoxState.ReadyToClaim)
        {
            claimRewardBtn_Gray.SetActive(false);
            claimRewardBtn.SetActive(true);
            claimedMark.SetActive(false);
        }
        else if (box.recentState == SmallLevelSelectStarNumRewardPanelBox.BoxState.Open)
        {
            claimRewardBtn_Gray.SetActive(false);
            claimRewardBtn.SetActive(false);
            claimedMark.SetActive(true);
        }
    }

    public void OnCloseBtnClicked()
    {
        gameObject.SetActive(false);
    }

    public void OnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // Rank and big stage are read from the star reward panel's cached info at click time, not
        // from this popup.
        NetSender.instance.SendAchievementBossGetReward(
            UIMain.Instance.theSmallLevelSelectPanel.theStarRewardPanel.infoCache.rankID,
            UIMain.Instance.theSmallLevelSelectPanel.theStarRewardPanel.infoCache.bigStageID,
            boxRewardNoCache);
        gameObject.SetActive(false);
    }

    public void OnServerConfirmed()
    {
        // The items come from what the two GeneralItem slots are currently displaying.
        List<C_Item> newConfirmedItemList = new List<C_Item>();
        newConfirmedItemList.Add(rewardItem1.OperatingItemCache);
        newConfirmedItemList.Add(rewardItem2.OperatingItemCache);
        UIMain.Instance.PopUpSelfDisappearPopUpPanel(newConfirmedItemList);
    }
}
