using UnityEngine;

/// <summary>
/// One reach-level tier: progress toward maxNum and whether its reward can be claimed, is not yet
/// reached, or is already claimed.
/// </summary>
public class TimeLimitReachLevelItemProp : UICustomProp
{
    public UILabel progressLabel;

    public UILabel targetLabel;

    public GeneralItem[] rewardGeneralItems;

    public GameObject claimRewardBtn;

    public GameObject notAchievedBtn;

    public GameObject[] claimedMarks;

    // Kept for the claim request.
    private int idCache;

    private int mainIDCache;

    private bool waitingForServerConfirmed;

    public void ApplyInfo(C_TLActivityUpgradeItem inputItem, int inputMainID)
    {
        idCache = inputItem.id;
        mainIDCache = inputMainID;

        targetLabel.text = inputItem.maxNum.ToString();
        progressLabel.text = inputItem.currentNum.ToString() + "/" + inputItem.maxNum.ToString();

        if (inputItem.rewardGotten)
        {
            SetButtons(false, false, true);
        }
        else if (inputItem.currentNum < inputItem.maxNum)
        {
            SetButtons(false, true, false);
        }
        else
        {
            SetButtons(true, false, false);
        }

        for (int i = 0; i < rewardGeneralItems.Length; i++)
        {
            if (i < inputItem.reward.Count)
            {
                rewardGeneralItems[i].ApplyInfo(inputItem.reward[i].GetCItemVersion());
            }
            else
            {
                rewardGeneralItems[i].Hide();
            }
        }
    }

    /// <summary>
    /// The confirm goes to every row; the flag marks this one as the row that asked.
    /// </summary>
    public void OnClaimRewardBtnClicked()
    {
        waitingForServerConfirmed = true;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_ACTIVITY_UPGRADE_GET_REWARD(mainIDCache, idCache);
    }

    public void OnServerConfirmed()
    {
        if (waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;
            SetButtons(false, false, true);
        }
    }

    private void SetButtons(bool canClaim, bool notAchieved, bool claimed)
    {
        claimRewardBtn.SetActive(canClaim);
        notAchievedBtn.SetActive(notAchieved);
        for (int i = 0; i < claimedMarks.Length; i++)
        {
            claimedMarks[i].SetActive(claimed);
        }
    }

    public void OnServerFailedConfirmed()
    {
        waitingForServerConfirmed = false;
    }
}
