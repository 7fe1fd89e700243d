/*
 * A pop-up showing a retinue's level, its aptitude, its base multipliers with god-hood bonuses,
 * and its deity property list. ApplyInfo opens the pop-up and fills it through ApplyInfoImpl,
 * which also caches the retinue. The two server response handlers use the cached ItemID to fetch
 * the player's retinue. They copy the returned god-hood entry over the entry with the same index,
 * recompute battle info and refill the view. Closing refreshes the aptitude root on the main
 * retinue detail panel before the close animation, and the object is deactivated only when that
 * animation finishes.
 */
using UnityEngine;

public class RetinueDetailDeityPopUp : UIBasePopUpPanel
{
	public GeneralItem operatingRetinueGeneralItem;
	public RetinueAptitudeRoot retinueApptitudeRoot;

	public UILabel levelLabel;
	public UILabel HPApptitudeLabel;
	public UILabel DPSApptitudeLabel;
	public UILabel HPPSApptitudeLabel;

	public RetinueDetailDeityPopUpDeityPropRoot theDeityPropRoot;

	public GameObject descriptionRoot;
	public RetinueDetailDeityPopUpDeityPropHint theDeityHint;

	private C_Retinue retinueCache;

	private void PopUp()
	{
		gameObject.SetActive(true);

		PlayPopUpAnimation();
	}

	public void ApplyInfo(C_Retinue inputRetinueInfo)
	{
		PopUp();
		ApplyInfoImpl(inputRetinueInfo);
	}

	private void ApplyInfoImpl(C_Retinue inputRetinueInfo)
	{
		// The server responses read this cache, so they must not arrive before ApplyInfo has run
		// at least once.
		retinueCache = inputRetinueInfo;

		operatingRetinueGeneralItem.ApplyInfo(inputRetinueInfo);

		var retinueInfo = RetinueConfigManger.GetRetinueConfig(inputRetinueInfo.ItemID);

		retinueApptitudeRoot.ApplyInfo(inputRetinueInfo, retinueInfo);
		
		levelLabel.text = inputRetinueInfo.LV.ToString();


		C_GodHoodInfo activatedGodHood = inputRetinueInfo.godHoodsInfo.GetActivatedGodHoodInfoSum();

		int hpGodHoodBonus = activatedGodHood.HP;
		int dpsGodHoodBonus = activatedGodHood.ATK;
		int hpsGodHoodBonus = activatedGodHood.recover;

		// A positive bonus is added as a green "+n" using NGUI colour markup. For example,
		// multiplier 3 with bonus 2 becomes "3[00FF00]+2", shown as 3 and then a green +2; a zero
		// bonus adds nothing.
		HPApptitudeLabel.text = retinueInfo.hpMultiplier.ToString() + (hpGodHoodBonus > 0 ? "[00FF00]+" + hpGodHoodBonus.ToString() : string.Empty);
		DPSApptitudeLabel.text = retinueInfo.dpsMultiplier.ToString() + (dpsGodHoodBonus > 0 ? "[00FF00]+" + dpsGodHoodBonus.ToString() : string.Empty);
		HPPSApptitudeLabel.text = retinueInfo.hpsMultiplier.ToString() + (hpsGodHoodBonus > 0 ? "[00FF00]+" + hpsGodHoodBonus.ToString() : string.Empty);

		((Component)theDeityHint).transform.parent = base.transform;
		theDeityPropRoot.ApplyInfo(inputRetinueInfo);
	}

	public void OnCloseBtnClicked()
	{
		// The main panel's aptitude root is refreshed before closing, so it reflects any god-hood
		// change made here.
		UIMain.Instance.theRetinueDetailPanel.RefreshRetinueAptitudeRoot();
		((Component)theDeityHint).transform.parent = base.transform;
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		base.gameObject.SetActive(false);
	}

	public void OnServerSetDeityResponse(C_GodHoodSetResponse response)
	{
		var targetRetinue = GameData.Instance.playerInfo.GetRetinue(retinueCache.ItemID);
		for(int i = 0; i < targetRetinue.godHoodsInfo.godHoodInfoList.Count; ++i)
		{
			// Only the entry whose index matches the response is overwritten. If none matches, the
			// list stays as it was, but stats are still recomputed and the view refilled.
			if(targetRetinue.godHoodsInfo.godHoodInfoList[i].index == response.godHoodInfo.index)
			{
				//等待服务器返回指定了当前选中位置的set操作的结果
				targetRetinue.godHoodsInfo.godHoodInfoList[i].CopyFrom(response.godHoodInfo);
			}
		}

        // Battle info is recomputed after the copy and before SetLandMark and the refill.
        GameData.Instance.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);

		ApplyInfoImpl(targetRetinue);
	}

	public void OnServerRefreshDeityConfirmResponse(C_GodHoodRefreshConfirmResponse response)
	{
		// Same flow as the set response: find the entry by index, copy, recompute and refill.
		var targetRetinue = GameData.Instance.playerInfo.GetRetinue(retinueCache.ItemID);
		for(int i = 0; i < targetRetinue.godHoodsInfo.godHoodInfoList.Count; ++i)
		{
			if(targetRetinue.godHoodsInfo.godHoodInfoList[i].index == response.godHoodInfo.index)
			{
				//等待服务器返回指定了当前选中位置的set操作的结果
				targetRetinue.godHoodsInfo.godHoodInfoList[i].CopyFrom(response.godHoodInfo);
			}
		}

        GameData.Instance.playerInfo.CalculateBattleInfo(false);
		AttributeChangeManager.SetLandMark(GameData.Instance.playerInfo);

		ApplyInfoImpl(targetRetinue);
	}

	public void OnDescriptionBtnClicked()
	{
		descriptionRoot.SetActive(true);
	}

	public void OnDescriptionCloseBtnClicked()
	{
		descriptionRoot.SetActive(false);
	}
}
