/*
 * One single-charge reward row. currentNum is treated as claims available now and rewardGotten as
 * claims already made, out of maxNum. ApplyInfo draws the progress, the rewards and one of three
 * states. A claim click needs currentNum above zero and raises a waiting flag; on the broadcast
 * confirm, only that row moves one unit from available to claimed and redraws.
 */
using UnityEngine;
using System;
public class TimeLimitSingleChargeItemProp : UICustomProp
{
    public UILabel progressLabel;

    public UILabel consumeLabel;

    public GeneralItem[] rewardGeneralItems;

    private C_ActivitySingleChargeItem itemCache;

	public GameObject claimRewardBtn;

	public GameObject notAchievedBtn;

	public GameObject[] claimedMarks;

	private int mainIDCache;

    private bool waitingForServerConfirmed;

    public void ApplyInfo(C_ActivitySingleChargeItem inputItem, int inputMainID)
    {
       itemCache = inputItem;
		mainIDCache = inputMainID;
		
		consumeLabel.text = string.Format(LSCManager.GetLS(LSInfo.单笔充值_钻石), inputItem.needRechargeNum.ToString());
		
		// Progress is available claims over unclaimed claims; for example, max 3 with one claimed
		// and one available gives "1/2".
		progressLabel.text = inputItem.currentNum.ToString() + "/" + (inputItem.maxNum - inputItem.rewardGotten).ToString();
		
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


        // Nothing available and everything claimed shows the marks and a full label such as "3/3";
        // nothing available otherwise shows not achieved; any available claim shows the claim
        // button.
        if (inputItem.currentNum == 0 && inputItem.rewardGotten == inputItem.maxNum)
        {
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(false);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(true);
            }
			progressLabel.text = inputItem.maxNum.ToString() + "/" + inputItem.maxNum.ToString();
        }
        else if (inputItem.currentNum == 0)
        {
            claimRewardBtn.SetActive(false);
            notAchievedBtn.SetActive(true);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(false);
            }
        }
        else
        {
            claimRewardBtn.SetActive(true);
            notAchievedBtn.SetActive(false);
            for (int i = 0; i < claimedMarks.Length; i++)
            {
                claimedMarks[i].SetActive(false);
            }
        }
    }


	public void OnClaimRewardBtnClicked()
    {
        // Checked here as well, so a click with nothing available shows a message box instead of
        // sending a request.
        if(itemCache.currentNum > 0)
        {
            waitingForServerConfirmed = true;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.Send_ActivityOnceRechargeGetReward(mainIDCache, itemCache.id);
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.不满足条件), LSCManager.GetLS(LSInfo.所以不能领));
        }
    }

    public void OnServerConfirmed()
    {
        if(waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;
            // For example, max 3 with 2 claimed and 1 available becomes 3 claimed and 0 available,
            // so ApplyInfo then shows the claimed state.
            itemCache.currentNum--;
			itemCache.rewardGotten++;
			ApplyInfo(itemCache, mainIDCache);
        }
    }

    public void OnServerFailedConfirmed()
    {
        waitingForServerConfirmed = false;
    }
}
