/*
 * One recharge row: ApplyInfo shows the target and progress, picks one of three states (claimed,
 * still short, claimable) and fills the reward slots. Claiming sends a request and raises a
 * waiting flag. The root later broadcasts the server's answer to all rows, and only the row with
 * the flag set switches itself to claimed.
 */
using UnityEngine;

public class TimeLimitRechargeItemProp : UICustomProp
{
    public UILabel progressLabel;

    public UILabel rechargeCountLabel;

    public GeneralItem[] rewardGeneralItems;

    public GameObject claimRewardBtn;

    public GameObject rechargeBtn;

    public GameObject[] claimedMarks;

    private int idCache;

    private int mainIDCache;

    /// <summary>
    /// Set only by this row's claim click, so a broadcast confirm changes just the row that asked.
    /// </summary>
    private bool waitingForServerConfirmed;

    public void ApplyInfo(C_TLRechargeItem inputItem, int inputMainID)
    {
        idCache = inputItem.id;
        mainIDCache = inputMainID;

        rechargeCountLabel.text = string.Format(LSCManager.GetLS(LSInfo.累计充值_元), inputItem.maxNum.ToString());

        progressLabel.text = inputItem.currentNum.ToString() + "/" + inputItem.maxNum.ToString();

        // Claimed takes priority over progress; otherwise a current value below max (for example
        // 80/100) shows the recharge button, and reaching max (100/100) shows the claim button.
        if (inputItem.rewardGotten)
        {
            claimRewardBtn.SetActive(false);
            rechargeBtn.SetActive(false);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(true);
            }
        }
        else if (inputItem.currentNum < inputItem.maxNum)
        {
            claimRewardBtn.SetActive(false);
            rechargeBtn.SetActive(true);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(false);
            }
        }
        else
        {
            claimRewardBtn.SetActive(true);
            rechargeBtn.SetActive(false);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(false);
            }
        }



        // Slots beyond the reward count are hidden; rewards beyond the slot count are not shown.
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

    public void OnClaimRewardBtnClicked()
    {
        // The flag is raised before sending so that the confirm, when it arrives, is matched to
        // this row.
        waitingForServerConfirmed = true;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_ACTIVITY_RECHARGE_GET_REWARD(mainIDCache, idCache);

    }

    public void OnReChargeClicked()
    {
        UIMain.Instance.FadeToUIState(UIState.RechargeState);
    }

    public void OnServerConfirmed()
    {
        if(waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;
            // Switches to the claimed state directly instead of re-running ApplyInfo, because this
            // row keeps only the ids, not the item data.
            claimRewardBtn.SetActive(false);
            rechargeBtn.SetActive(false);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(true);
            }
            
        }
    }

    public void OnServerFailedConfirmed()
    {
        waitingForServerConfirmed = false;
    }
}
