/*
 * Shows one peak arena shop exchange. ApplyInfo caches the info and grade, shows remaining uses (a
 * totalTimes of -1 means unlimited), places the target item in slot 0 and the source items in the
 * slots after it, and compares owned against needed counts. It then picks one of four button
 * states, checked in this order: used up, grade too low, items short, or claimable. A click sends
 * the exchange request and sets a waiting flag. A confirmation adds one local use and redraws, and
 * a failure clears the flag. Refresh and the server callbacks rely on ApplyInfo having cached info
 * first.
 */
using UnityEngine;

public class PeakShopItem : MonoBehaviour
{
	public UILabel progressLabel;
	public GeneralItem[] rewardGeneralItems;
	public UILabel[] exchangeItemCountLabel;
	public GameObject claimRewardBtn;
	public GameObject notAchievedBtn;
	public GameObject claimedMark;
	public UILabel notAchievedLabel;
	public GameObject openTimeRoot;
	public SelfUpdateTimeLabel openTimeLabel;
	public UISprite exchangeBtnIcon;
	public GameObject andIconObj;

	private bool isCanExchange = false;

	private C_PAShopInfo itemCache;

	private int gradeCache = 0;

	private bool waitingForServerConfirmed = false;


	public void ApplyInfo(C_PAShopInfo info, int grade){

		itemCache = info;
		gradeCache = grade;
		
		if (info.totalTimes == -1 ) // infinit
		{
			progressLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.剩余) + ": [-]" + LSCManager.GetLS(LSInfo.无限);
		}
		else
		{
			// With totalTimes 5 and exchangeTimes 2 this shows "3/5".
			progressLabel.text = "[ffd995]" + LSCManager.GetLS(LSInfo.剩余) + ": [-]" + (info.totalTimes - info.exchangeTimes).ToString() + "/" + info.totalTimes.ToString();
		}


		if ( rewardGeneralItems[0].gameObject != null )
			rewardGeneralItems[0].ApplyInfo(info.targetItems[0]);
		
		// With only one source item, the "and" icon and the second source slot are hidden.
		if ( info.sourceItems.Count < 2 )
		{
			andIconObj.SetActive(false);
			rewardGeneralItems[2].gameObject.SetActive(false);
		}
		else
		{
			andIconObj.SetActive(true);
			rewardGeneralItems[2].gameObject.SetActive(true);
		}

		bool isSourceItemAllEnough = true;
		// Slot i+1 shows source item i, while exchangeItemCountLabel[i] holds that item's
		// owned/needed text.
		for ( int i = 0; i < rewardGeneralItems.Length ; i++ )
		{

			if ( i < info.sourceItems.Count )
			{
				// Source items beyond the available slots are not shown or checked.
				if (i + 1 < rewardGeneralItems.Length)
				{
					rewardGeneralItems[i + 1].ApplyInfo(info.sourceItems[i]);
					double itemNum = GameData.Instance.playerInfo.GetItemNum(info.sourceItems[i].ItemID);
					// Owning 30 of 50 needed shows "30/50" and blocks the exchange.
					bool isSourceItemEnough = itemNum >= info.sourceItems[i].Num;
					exchangeItemCountLabel[i].text = itemNum + "/" + info.sourceItems[i].Num;
					if ( ! isSourceItemEnough )
					{
						isSourceItemAllEnough = false;
					}
				}
			}
			else
			{

			}
		}

		openTimeRoot.SetActive( false );

		// Checked first, so with total 3 and exchanged 3 the claimed mark shows even if grade or
		// items also fall short.
		if ( info.totalTimes != -1 && info.totalTimes - info.exchangeTimes < 1 )
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(false);
			claimedMark.SetActive(true);
			isCanExchange = false;
		}
		else if ( info.gradeNeeded > grade )
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(true);
			notAchievedLabel.text = LSCManager.GetLS(LSInfo.需要) + HelperTools.GetPeakGradeName( info.gradeNeeded );
			claimedMark.SetActive(false);
			isCanExchange = false;
		}
		else if ( ! isSourceItemAllEnough )
		{
			claimRewardBtn.SetActive(false);
			notAchievedBtn.SetActive(true);
			notAchievedLabel.text = LSCManager.GetLS(LSInfo.数量不足);
			claimedMark.SetActive(false);
			isCanExchange = false;
		}
		else
		{
			claimRewardBtn.SetActive(true);
			notAchievedBtn.SetActive(false);
			claimedMark.SetActive(false);
			isCanExchange = true;
		}

	}

	public void OnClaimRewardBtnClicked()
	{
		if (isCanExchange == true){
			waitingForServerConfirmed = true;
			GameMain.instance.EnterWaitServerPanel();
			NetSender.instance.SendPeakArenaExchange( itemCache.id );
		}
		else{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示),LSCManager.GetLS(LSInfo.兑换次数已用完));
		}
	}
	
	public void OnServerConfirmed()
	{
		// Only a confirmation for this item's own request counts a use; any other call just
		// redraws with current owned counts.
		if ( waitingForServerConfirmed == true )
		{
			waitingForServerConfirmed = false;
			// Counted locally so the remaining uses update without fresh shop data.
			itemCache.exchangeTimes ++;
			ApplyInfo( itemCache, gradeCache );
			UIMain.Instance.PopUpSelfDisappearPopUpPanel( itemCache.targetItems );
		}
		else
		{
			ApplyInfo( itemCache , gradeCache );
		}
	}

	public void OnServerFailedConfirmed()
	{
		// Clears the flag so a later confirmation is not counted as this item's exchange.
		waitingForServerConfirmed = false;
	}

	public void Refresh()
	{
		ApplyInfo( itemCache , gradeCache );
	}


}
