/*
 * One daily VIP gift row: shows its level and rewards and one of three states (claim, become-VIP
 * or claimed). It sends the claim by level, and on a broadcast confirm marks itself claimed if it
 * was waiting.
 */
using UnityEngine;

public class VIPDailyRewardProp : UICustomProp
{
    public UILabel nameLabel;

    public MailDetailRewardPropRoot theRewardPropRoot;

    public GameObject claimRewardBtn;

    public GameObject BecomeVIPBtn;

    private C_DailyGiftItem infoCache;

    private bool waitingForServerConfirmed;

    public void ApplyInfo(C_DailyGiftItem inputInfo)
    {
        infoCache = inputInfo;
        nameLabel.text = string.Format(LSCManager.GetLS(LSInfo.达到VIP_0_), inputInfo.level);
        theRewardPropRoot.ApplyInfo(inputInfo.itemList);
        // Any non-zero hasGot counts as claimed; otherwise the player's VIP level decides, so VIP
        // 3 can claim a level 3 gift but sees the become-VIP button for level 4.
        if (inputInfo.hasGot != 0)
        {
            theRewardPropRoot.SetClaimedMarkVisibility(true);
            claimRewardBtn.SetActive(false);
            BecomeVIPBtn.SetActive(false);
        }
        else
        {
            theRewardPropRoot.SetClaimedMarkVisibility(false);

            if(GameData.Instance.playerInfo.vipLevel >= inputInfo.level)
            {
                claimRewardBtn.SetActive(true);
                BecomeVIPBtn.SetActive(false);
            }
            else
            {
                claimRewardBtn.SetActive(false);
                BecomeVIPBtn.SetActive(true);
            }
        }
    }

    public void OnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        waitingForServerConfirmed = true;
        NetSender.instance.SEND_ACTIVITY_DAILY_GIFT_CLAIM(infoCache.level);
    }

    public void OnBecomeVIPBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    public void OnServerConfirmed(C_DailyGiftResponse response)
    {
        if(waitingForServerConfirmed)
        {
            // Only a row that sent a claim marks itself, because the confirm is broadcast to every
            // row.
            infoCache.hasGot = 1;
            ApplyInfo(infoCache);
        }
    }

    public void OnServerFailedConfirmed()
    {
        waitingForServerConfirmed = false;
    }
}
