using UnityEngine;

/// <summary>
/// Row for one VIP level's weekly pack, with its old and new diamond price. hasGot nonzero means
/// it was bought this week.
/// </summary>
public class VIPWeeklyRewardProp : UICustomProp
{
    public UILabel nameLabel;

    public UILabel oldPriceLabel;

    public UILabel newPriceLabel;

    public MailDetailRewardPropRoot theRewardPropRoot;

    public GameObject claimRewardBtn;

    public GameObject BecomeVIPBtn;

    private C_WeeklyGiftItem infoCache;

    private bool waitingForServerConfirmed;

    public void ApplyInfo(C_WeeklyGiftItem inputInfo)
    {
        infoCache = inputInfo;
        nameLabel.text = string.Format(LSCManager.GetLS(LSInfo.VIP_0_级), inputInfo.level);
        oldPriceLabel.text = inputInfo.oldPrice.ToString();
        newPriceLabel.text = inputInfo.newPrice.ToString();
        theRewardPropRoot.ApplyInfo(inputInfo.activityItemList);
        if (inputInfo.hasGot != 0)
        {
            theRewardPropRoot.SetClaimedMarkVisibility(true);
            claimRewardBtn.SetActive(false);
            BecomeVIPBtn.SetActive(false);
        }
        else
        {
            theRewardPropRoot.SetClaimedMarkVisibility(false);
            bool vipEnough = GameData.Instance.playerInfo.vipLevel >= inputInfo.level;
            claimRewardBtn.SetActive(vipEnough);
            BecomeVIPBtn.SetActive(!vipEnough);
        }
    }

    /// <summary>
    /// The server takes the diamonds and answers with the pack, or with an error code.
    /// </summary>
    public void OnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        waitingForServerConfirmed = true;
        NetSender.instance.SEND_ACTIVITY_WEEKLY_GIFT_CLAIM(infoCache.level);
    }

    public void OnBecomeVIPBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    /// <summary>
    /// Only the row that asked, and only for its own level, marks itself bought.
    /// </summary>
    public void OnServerConfirmed(C_WeeklyGiftResponse response)
    {
        if (waitingForServerConfirmed && response.level == infoCache.level)
        {
            waitingForServerConfirmed = false;
            infoCache.hasGot = 1;
            ApplyInfo(infoCache);
        }
    }
}
