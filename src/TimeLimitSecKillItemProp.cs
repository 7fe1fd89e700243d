/*
 * One SecKill offer row. ApplyInfo shows the remaining stock, the target item and the items to
 * provide, then picks the button state. Before the offer's start time it shows a countdown with
 * one of two countdown buttons; after that it shows claim, not achieved, sold out or the claimed
 * mark. Update switches to the claim countdown button once a scheduled time passes. A claim click
 * sends the offer id with the cached provided ids, and a confirm, a stock change or a failure then
 * updates itemCache and re-runs ApplyInfo.
 */
using UnityEngine;
using System.Collections.Generic;

public class TimeLimitSecKillItemProp : UICustomProp
{
    public UILabel restTimeLabel;

    public UILabel progressLabel;

    public GeneralItem[] rewardGeneralItems;

    public TimeLimitExchangeActivityExchangeItemCount[] secKillItemCountLabel;

    public UISprite secKillBtnIcon;

    public GameObject claimRewardBtn;

    public GameObject soldOutBtn;

    public GameObject notAchievedBtn;

    public GameObject claimedMark;

    public GameObject openTimeRoot;

    public SelfUpdateTimeLabel openTimeLabel;

    public GameObject claimRewardBtnWhenCountingDown;

    public GameObject cannotClaimRewardBtnWhenCoutingDown;

    private C_TLSecKillItem itemCache;

    private int mainIDCache;

    /// <summary>
    /// True while at least one unit of stock is left; the claim click checks only this.
    /// </summary>
    private bool isCanSecKill;

    private bool waitingForServerConfirmed;

    /// <summary>
    /// Ids of the provided items that fit in the slots; the list is rebuilt on each ApplyInfo and
    /// sent with the claim.
    /// </summary>
    private List<int> idcacheList = new List<int>();

    /// <summary>
    /// Local time in ms at which Update switches to the claim countdown button; -1 means no switch
    /// is pending.
    /// </summary>
    private long waitToShowClaimBtnTime = -1;

    public void Update()
    {
        // Fires once, because resetting to -1 stops further switches until ApplyInfo schedules
        // another.
        if(waitToShowClaimBtnTime > 0 && GameTimeManager.instance.Local_MS > waitToShowClaimBtnTime)
        {
            waitToShowClaimBtnTime = -1;
            ShiftToClaimRewardBtnWhenCountingDown();
        }
    }

    public void ApplyInfo(C_TLSecKillItem inputItem, int inputMainID)
    {
        itemCache = inputItem;
        mainIDCache = inputMainID;

        restTimeLabel.text = inputItem.endTime;
        // Shows stock left over max; for example, max 10 with 3 sold gives "7/10".
        progressLabel.text = (inputItem.maxNum - inputItem.currentNum).ToString() + "/" + inputItem.maxNum.ToString();

        rewardGeneralItems[0].ApplyInfo(inputItem.target.GetCItemVersion());

        if(inputItem.maxNum - inputItem.currentNum < 1)
        {
            secKillBtnIcon.spriteName = "BtnGray";
            isCanSecKill = false; 
        }
        else
        {
            secKillBtnIcon.spriteName = "Btn";
            isCanSecKill = true;
        }

        // Slot 0 holds the target, so provided item i goes to slot i + 1 and count label i. With 4
        // slots and 2 provided items, i = 0 and 1 fill slots 1 and 2, i = 2 hides slot 3 and label
        // 2, and i = 3 does nothing. Provided items past the last slot are not shown, not sent and
        // not checked.
        idcacheList.Clear();
        bool enoughResource = true;
        for (int i = 0; i < rewardGeneralItems.Length; i++)
        {
            if (i < inputItem.provide.Count)
            { 
                if(i + 1 < rewardGeneralItems.Length)
                {
                    idcacheList.Add(inputItem.provide[i].id);
                    rewardGeneralItems[i + 1].gameObject.SetActive(true);
                    secKillItemCountLabel[i].gameObject.SetActive(true);
                    rewardGeneralItems[i + 1].ApplyInfo(inputItem.provide[i].GetCItemVersion());
                    bool curResourceEnough = secKillItemCountLabel[i].ApplyInfo(inputItem.provide[i].GetCItemVersion());
                    if (!curResourceEnough)
                        enoughResource = false;
                }
            }
            else if (i + 1 < rewardGeneralItems.Length)
            {
                rewardGeneralItems[i + 1].gameObject.SetActive(false);
                secKillItemCountLabel[i].gameObject.SetActive(false);
            }
        }
        // Cleared before deciding, so re-applying cancels a switch scheduled by an earlier call.
        waitToShowClaimBtnTime = -1;

        // Before the offer's own start time, every normal button is hidden and the countdown label
        // runs toward singleStartTime; CountDownFinished hides the countdown when it ends.
        if(GameTimeManager.instance.Local_MS < inputItem.singleStartTime)
        {
            claimRewardBtn.SetActive(false);
            soldOutBtn.SetActive(false);
            notAchievedBtn.SetActive(false);
            claimedMark.SetActive(false);

            openTimeRoot.gameObject.SetActive(true);
            openTimeLabel.Init(inputItem.singleStartTime, SelfUpdateTimeLabel.TimeFormatType.BasicVersion, CountDownFinished);

            //读秒1分钟
            if (GameTimeManager.instance.Local_MS < inputItem.singleStartTime - 60 * 1000)
            {
                // With more than a minute (60000 ms) to go, the cannot-claim button shows now and
                // the switch is scheduled one minute before the start; for example, start
                // 1,000,000 and now 900,000 gives a switch at 940,000.
                waitToShowClaimBtnTime = inputItem.singleStartTime - 60 * 1000;
                claimRewardBtnWhenCountingDown.SetActive(false);
                cannotClaimRewardBtnWhenCoutingDown.SetActive(true);
            }
            else
            {
                claimRewardBtnWhenCountingDown.SetActive(true);
                cannotClaimRewardBtnWhenCoutingDown.SetActive(false);
            }

            
        }
        else
        {
            openTimeRoot.gameObject.SetActive(false);
            claimRewardBtnWhenCountingDown.SetActive(false);
            cannotClaimRewardBtnWhenCoutingDown.SetActive(false);

            // After the start: bought shows the claimed mark, no stock shows sold out, and
            // otherwise the claim button appears only if every filled count label reported enough.
            if (!inputItem.bought)
            {
                if (inputItem.maxNum - inputItem.currentNum > 0)
                {
                    if (enoughResource)
                    {
                        claimRewardBtn.SetActive(true);
                        soldOutBtn.SetActive(false);
                        notAchievedBtn.SetActive(false);
                        claimedMark.SetActive(false);
                    }
                    else
                    {
                        claimRewardBtn.SetActive(false);
                        soldOutBtn.SetActive(false);
                        notAchievedBtn.SetActive(true);
                        claimedMark.SetActive(false);
                    }

                }
                else
                {
                    claimRewardBtn.SetActive(false);
                    soldOutBtn.SetActive(true);
                    notAchievedBtn.SetActive(false);
                    claimedMark.SetActive(false);
                }
            }
            else
            {
                claimRewardBtn.SetActive(false);
                soldOutBtn.SetActive(false);
                notAchievedBtn.SetActive(false);
                claimedMark.SetActive(true);
            }
        }

        
    }

    private void CountDownFinished()
    {
        openTimeRoot.gameObject.SetActive(false);
    }

    public void ShiftToClaimRewardBtnWhenCountingDown()
    {
        claimRewardBtnWhenCountingDown.SetActive(true);
        cannotClaimRewardBtnWhenCoutingDown.SetActive(false);
    }

    public void OnClaimRewardBtnClicked()
    {
        if (isCanSecKill)
        {
            // Raised before sending so the broadcast confirm is matched to this row.
            waitingForServerConfirmed = true;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_ACTIVITY_SECKILL(itemCache.id, this.idcacheList, mainIDCache);
       }
       else
       {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.购买次数已用完));
       }
    }

    public void OnServerConfirmed()
    {
        // Only the row that claimed counts the purchase locally; other rows just redraw from
        // cached data, which also rechecks their time-based state against the current time.
        if(waitingForServerConfirmed)
        {
            waitingForServerConfirmed = false;
            itemCache.currentNum++;
            itemCache.bought = true;
            ApplyInfo(itemCache, mainIDCache);
        }
        else
        {
            ApplyInfo(itemCache, mainIDCache);
        }
        
    }

    /// <summary>
    /// The server's count of this offer sold (others' purchases too): the stock left and the
    /// sold-out state follow it. Other offers' counts leave the row as it is.
    /// </summary>
    public void ApplyNumChange(C_SecKillNumChange numChange)
    {
        // Both the offer id and the main id must match before anything changes.
        if (numChange.id != itemCache.id || numChange.mainID != mainIDCache)
            return;
        itemCache.currentNum = numChange.currentNum;
        ApplyInfo(itemCache, mainIDCache);
    }

    public void OnServerFailedConfirmed()
    {
        waitingForServerConfirmed = false;
    }
}
