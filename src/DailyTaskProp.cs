/*
 * Drives one daily task row. ApplyInfo caches the task item, fills its labels and up to two reward
 * slots, and shows a goto button, a claim button or an achieved mark depending on its state. The
 * goto button routes by task ID to a screen or a server request. Claiming sets a waiting flag,
 * sends the request and registers the ID with the parent DailyTaskPropRoot. That root sends the
 * server's answer to every row, and the flag lets only the row that claimed react.
 */
using UnityEngine;

public class DailyTaskProp : UICustomProp
{
	public UISprite dailyTaskIconSprite;

	public UILabel titleLabel;

	public UILabel descriptionLabel;

	public UILabel progressLabel;

	public GeneralItem theRewardItem1;

	public GeneralItem theRewardItem2;

	public GameObject gotoBtn;

	public GameObject claimRewardBtn;

	public GameObject achievedMark;

	public GameObject claimRewardBtn_Gray;

	/// <summary>
	/// Set by ApplyInfo; the goto and claim handlers read its ID, so they need ApplyInfo to have
	/// run first.
	/// </summary>
	private C_VitalityItem vitalityItemCache;

	/// <summary>
	/// True only between this row's claim click and the server's answer.
	/// </summary>
	private bool waitingForServerConfirmed;

	public void ApplyInfo(C_VitalityItem inputInfo)
	{
		this.vitalityItemCache = inputInfo;
		this.dailyTaskIconSprite.spriteName = inputInfo.vitalityIcon;
		this.titleLabel.text = inputInfo.description;
		this.descriptionLabel.text = string.Empty;
		// Shows progress as current/max, e.g. 3 and 5 give "3/5".
		this.progressLabel.text = HelperTools.TranslateDoubleToGString(inputInfo.currentNum) + "/" + HelperTools.TranslateDoubleToGString(inputInfo.maxNum);
		// Only the first two reward items are shown; an empty slot is hidden, and items past the
		// second are ignored.
		if (inputInfo.reward.Items.Count > 0)
		{
			this.theRewardItem1.ApplyInfo(inputInfo.reward.Items[0]);
		}
		else
		{
			this.theRewardItem1.Hide();
		}
		if (inputInfo.reward.Items.Count > 1)
		{
			this.theRewardItem2.ApplyInfo(inputInfo.reward.Items[1]);
		}
		else
		{
			this.theRewardItem2.Hide();
		}
		// Unfinished shows goto, finished but not collected shows claim, and finished and
		// collected shows the achieved mark.
		if (!inputInfo.isFinished)
		{
			this.gotoBtn.SetActive(true);
			this.claimRewardBtn.SetActive(false);
			this.achievedMark.SetActive(false);
		}
		else if (inputInfo.isFinished && !inputInfo.isGotten)
		{
			this.gotoBtn.SetActive(false);
			this.claimRewardBtn.SetActive(true);
			this.achievedMark.SetActive(false);
		}
		else if (inputInfo.isFinished && inputInfo.isGotten)
		{
			this.gotoBtn.SetActive(false);
			this.claimRewardBtn.SetActive(false);
			this.achievedMark.SetActive(true);
		}
	}

	public void OnServerClaimRewardConfirmed()
	{
		// The root calls this on every row, so without this guard every row would switch to the
		// achieved mark.
		if (this.waitingForServerConfirmed)
		{
			this.waitingForServerConfirmed = false;
			this.gotoBtn.SetActive(false);
			this.claimRewardBtn.SetActive(false);
			this.achievedMark.SetActive(true);
		}
	}

	public void OnServerClaimRewardFailedConfirmed()
	{
		// Clears the flag so a later confirm broadcast cannot mark this row.
		this.waitingForServerConfirmed = false;
	}

	/// <summary>
	/// Each known task ID leads to one screen or server request. Unlock checks stop the jump
	/// silently when the function is locked. IDs not listed, 15 among them, fall to the message box
	/// at the end.
	/// </summary>
	public void OnGotoBtnClicked()
	{
		if (this.vitalityItemCache.vitalityID == 1)
		{
			UIMain.Instance.FadeToLevelSelectState();
		}
		else if (this.vitalityItemCache.vitalityID == 2)
		{
			UIMain.Instance.FadeToLevelSelectState();
		}
		else if (this.vitalityItemCache.vitalityID == 3)
		{
			UIMain.Instance.FadeToShopPanel();
		}
		else if (this.vitalityItemCache.vitalityID == 4)
		{
			UIMain.Instance.FadeToArenaPanel();
		}
		else if (this.vitalityItemCache.vitalityID == 5)
		{
			if (HelperTools.CheckFunctionUnlocked(7))
			{
				UIMain.Instance.FadeToUIState(UIState.SecretPlaceState);
			}
		}
		else if (this.vitalityItemCache.vitalityID == 6)
		{
			if (HelperTools.CheckFunctionUnlocked(9))
			{
				UIMain.Instance.FadeToUIState(UIState.GoblinsTreasuresState);
			}
		}
		else if (this.vitalityItemCache.vitalityID == 7)
		{
			if (HelperTools.CheckFunctionUnlocked(8))
			{
				// For these IDs the screen change waits on the server's reply; only the wait panel
				// and the request happen here.
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterDamageLadder();
			}
		}
		else if (this.vitalityItemCache.vitalityID == 8)
		{
			UIMain.Instance.FadeToRetinueDetailPanelWithTop();
			// The UI state stack is cleared after this fade, so return does not lead back to the
			// task list.
			UIMain.Instance.ClearUIStateStack();
		}
		else if (this.vitalityItemCache.vitalityID == 9)
		{
			UIMain.Instance.FadeToUIState(UIState.LeadingState);
		}
		else if (this.vitalityItemCache.vitalityID == 10)
		{
			UIMain.Instance.FadeToLevelSelectState();
		}
		else if (this.vitalityItemCache.vitalityID == 11)
		{
			if (HelperTools.CheckFunctionUnlocked(40))
			{
				UIMain.Instance.FadeToUIState(UIState.GrandSecret);
			}
		}
		else if (this.vitalityItemCache.vitalityID == 12)
		{
			if (HelperTools.CheckFunctionUnlocked(42))
			{
				UIMain.Instance.FadeToUIState(UIState.WantedBossState);
			}
		}
		else if (this.vitalityItemCache.vitalityID == 13)
		{
			if (HelperTools.CheckFunctionUnlocked(41))
			{
				UIMain.Instance.FadeToUIState(UIState.GambleStoneState);
			}
		}
		else if (this.vitalityItemCache.vitalityID == 14)
		{
			if (HelperTools.CheckFunctionUnlocked(43))
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendWishRank();
			}
		}
		else if (this.vitalityItemCache.vitalityID == 16)
		{
			if (HelperTools.CheckFunctionUnlocked(46))
			{
				GameMain.instance.EnterWaitServerPanel();
				NetSender.instance.SendEnterSkillBattle();
			}
		}
		else if (this.vitalityItemCache.vitalityID == 17)
		{
			UIMain.Instance.FadeToUIState(UIState.ChatState);
		}
		else
		{
			UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.功能未实现), LSCManager.GetLS(LSInfo.请自行前往));
		}
	}

	public void OnClaimRewardBtnClicked()
	{
		Debug.LogWarning("DailyTask Prop OnClaimRewardBtnClicked called");
		// Set before sending so the confirm broadcast can find this row whenever the reply
		// arrives.
		this.waitingForServerConfirmed = true;
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SEND_VITALITY_GET_REWARD(this.vitalityItemCache.vitalityID);
		// The root keeps this ID so that on confirm it can mark the matching cached item as
		// collected and re-sort the list.
		this.thePropRoot.GetComponent<DailyTaskPropRoot>().RegisterClaimRewardVitalityItemID(this.vitalityItemCache.vitalityID);
	}
}
