using UnityEngine;

/// <summary>
/// One box on the star reward bar of the small level select screen. Its state says whether the
/// stars it needs are reached and whether its reward was claimed; rewardNo names it in the claim
/// request. A tap shows its rewards in the star reward popup.
/// </summary>
public class SmallLevelSelectStarNumRewardPanelBox : MonoBehaviour
{
    public enum BoxState
    {
        NotReach,
        ReadyToClaim,
        Open
    }

    public BoxState recentState = BoxState.NotReach;
    public int rewardNo;

    public UILabel starNumThresholdLabel;
    // Exactly one shows: closed, ready to open, opened.
    public GameObject notReachMark;
    public GameObject readyToClaimMark;
    public GameObject openMark;

    int starNumThreshold;
    C_Item rewardItem1;
    C_Item rewardItem2;

    public void ApplyInfo(int inputRewardNo, int inputStarNumThreshold, C_Item inputRewardItem1, C_Item inputRewardItem2, int recentStarNum, bool isClaimed)
    {
        rewardNo = inputRewardNo;
        starNumThreshold = inputStarNumThreshold;
        rewardItem1 = inputRewardItem1;
        rewardItem2 = inputRewardItem2;
        if (isClaimed)
        {
            recentState = BoxState.Open;
        }
        else
        {
            recentState = recentStarNum >= starNumThreshold ? BoxState.ReadyToClaim : BoxState.NotReach;
        }

        starNumThresholdLabel.text = starNumThreshold.ToString();
        notReachMark.SetActive(recentState == BoxState.NotReach);
        readyToClaimMark.SetActive(recentState == BoxState.ReadyToClaim);
        openMark.SetActive(recentState == BoxState.Open);
    }

    void OnClick()
    {
        UIMain.Instance.theSmallLevelSelectPanel.theStarNumRewardPopUp.ApplyInfo(starNumThreshold, rewardItem1, rewardItem2, this);
    }
}
