/*
 * One one-time VIP gift row: shows its level and rewards and offers claim when the player's VIP
 * level reaches the gift level, or a become-VIP button otherwise. It shows the claimed mark once
 * hasGot is non-zero.
 */
using UnityEngine;

public class VIPSingleTimeRewardProp : UICustomProp
{
    public UILabel nameLabel;

    public MailDetailRewardPropRoot theRewardPropRoot;

    public GameObject claimRewardBtn;

    public GameObject becomeVIPBtn;

    private C_OnceGiftItem infoCache;

    private bool waitingForServerConfirmed;

    public void ApplyInfo(C_OnceGiftItem inputInfo)
    {
        infoCache = inputInfo;
        nameLabel.text = string.Format(LSCManager.GetLS(LSInfo.VIP_0_级), inputInfo.level);
        theRewardPropRoot.ApplyInfo(inputInfo.itemList);
        if (inputInfo.hasGot != 0)
        {
            theRewardPropRoot.SetClaimedMarkVisibility(true);
            claimRewardBtn.SetActive(false);
            becomeVIPBtn.SetActive(false);
        }
        else
        {
            theRewardPropRoot.SetClaimedMarkVisibility(false);

            if (GameData.Instance.playerInfo.vipLevel >= inputInfo.level)
            {
                claimRewardBtn.SetActive(true);
                becomeVIPBtn.SetActive(false);
            }
            else
            {
                claimRewardBtn.SetActive(false);
                becomeVIPBtn.SetActive(true);
            }
        }
    }

    public void OnClaimRewardBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        // The flag marks this row as the one that asked, so the confirm broadcast to all rows
        // changes only this row.
        waitingForServerConfirmed = true;
        NetSender.instance.SEND_ACTIVITY_ONCE_GIFT_CLAIM(infoCache.level);
    }

    public void OnBecomeVIPBtnClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    public void OnServerConfirmed(C_OnceGiftResponse response)
    {
        if (waitingForServerConfirmed)
        {
            // Sets hasGot locally and redraws, so the row shows the claimed mark without new data
            // from the server.
            infoCache.hasGot = 1;
            ApplyInfo(infoCache);
        }
    }

    public void OnServerFailedConfirmed()
    {
        waitingForServerConfirmed = false;
    }
}
