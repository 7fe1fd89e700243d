/*
 * Shows the level-up screen for one retinue and turns button presses into level-up requests.
 * ApplyInfo draws everything from a C_Retinue. It also stores that retinue in
 * operatingRetinueCache and records how many levels the held books can pay for. The click handlers
 * read those caches, so ApplyInfo must run before any of them. RefreshScreen and the previous/next
 * handlers call ApplyInfo again to redraw, and the previous/next handlers also pass the new
 * retinue to the detail panel so both screens stay on the same one.
 */
using UnityEngine;

public class RetinueStrengthenPanel : MonoBehaviour
{
	public GameObject previousRetinueBtn;
	public GameObject nextRetinueBtn;

    public UILabel retinueNameLabel;
    public UILabel beforeLevelLabel;

    public GameObject hpRootObj;
    public UILabel HPbeforeLabel;
    public UILabel HPAfterLabel;
    public UILabel HPDeltaLabel;

    public GameObject dpsRootObj;
    public UILabel dpsBeforeLabel;
    public UILabel dpsAfterLabel;
    public UILabel dpsDeltaLabel;

    public GameObject hpsRootObj;
    public UILabel hpsBeforeLabel;
    public UILabel hpsAfterLabel;
    public UILabel hpsDeltaLabel;

    public EntourageStarRoot theStarRoot;

    public UILabel costEXPBookLabel;
	public UILabel totalEXPBookLabel;

    public UIButton strengthenButton;
    public UIButton autoStrengthenButton;
    public UITexture retinueTexture;
    public UISprite retinueBorder;
    public UISprite retinueTypeIcon;
    public UILabel battlePowerLabel;

    public GameObject retinueAwakeBtn;
    public SingleAlertMark awakeSingleAlertMark;

    /// <summary>
    /// Retinue the panel currently shows; the handlers and RefreshScreen read its ItemID and LV.
    /// </summary>
    private C_Retinue operatingRetinueCache;
    /// <summary>
    /// Number of levels the held books cover, set by ApplyInfo and sent as the count of an auto
    /// level-up.
    /// </summary>
    private int fastLevelUPTimesCache;
    /// <summary>
    /// Sum of the per-level costs for those levels, leaving out the first level the books could not
    /// pay for.
    /// </summary>
    private long totalCostCache;

    public void ApplyInfo(C_Retinue targetRetinue)
    {
        operatingRetinueCache = targetRetinue;

        RetinueConfigManger.RetinueConfig baseRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        retinueNameLabel.text = HelperTools.AssembleRetinueName(targetRetinue.rank, baseRetinueConfig.prefix + baseRetinueConfig.name, targetRetinue.awakeLevel);
        operatingRetinueCache = targetRetinue;

        // A copy raised by one level, so the same bonus calculation gives the "after" values
        // without touching the real retinue.
        C_Retinue LVIncreaseOneRetinue = new C_Retinue();
        LVIncreaseOneRetinue.Copy(targetRetinue);
        ++LVIncreaseOneRetinue.LV;

        BonusBattleInfo beforeBattleInfo = BattleLogic.CalculateSingleRetinueBonus(targetRetinue);
        BonusBattleInfo afterBattleInfo = BattleLogic.CalculateSingleRetinueBonus(LVIncreaseOneRetinue);
        beforeLevelLabel.text = targetRetinue.LV.ToString() + "/" + GameData.Instance.playerInfo.Lv;
        HPbeforeLabel.text = HelperTools.TranslateBigDecimalToGString(beforeBattleInfo.HPBonus);
        HPAfterLabel.text = HelperTools.TranslateBigDecimalToGString(afterBattleInfo.HPBonus);
        HPDeltaLabel.text = "+" + HelperTools.TranslateBigDecimalToGString(afterBattleInfo.HPBonus - beforeBattleInfo.HPBonus);
		// Each stat row is shown only when one more level raises that stat; a zero or negative
		// gain hides the row.
		hpRootObj.SetActive(afterBattleInfo.HPBonus - beforeBattleInfo.HPBonus > 0 ? true : false);

        dpsBeforeLabel.text = HelperTools.TranslateBigDecimalToGString(beforeBattleInfo.dpsBonus);
        dpsAfterLabel.text = HelperTools.TranslateBigDecimalToGString(afterBattleInfo.dpsBonus);
        dpsDeltaLabel.text = "+" + HelperTools.TranslateBigDecimalToGString(afterBattleInfo.dpsBonus - beforeBattleInfo.dpsBonus);
		dpsRootObj.SetActive(afterBattleInfo.dpsBonus - beforeBattleInfo.dpsBonus > 0 ? true : false);

        hpsBeforeLabel.text = HelperTools.TranslateBigDecimalToGString(beforeBattleInfo.hppsBonus);
        hpsAfterLabel.text = HelperTools.TranslateBigDecimalToGString(afterBattleInfo.hppsBonus);
        hpsDeltaLabel.text = "+" + HelperTools.TranslateBigDecimalToGString(afterBattleInfo.hppsBonus - beforeBattleInfo.hppsBonus);
		hpsRootObj.SetActive(afterBattleInfo.hppsBonus - beforeBattleInfo.hppsBonus > 0 ? true : false);

        theStarRoot.SetStarNum(targetRetinue.raise);
        costEXPBookLabel.text = HelperTools.TranslateLongToGString(RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(targetRetinue.LV));
		totalEXPBookLabel.text = HelperTools.TranslateLongToGString((long)GameData.Instance.playerInfo.GetItemNum(50004));

        // Walks levels from the retinue's level up to one below the player level, adding each
        // level's book cost and stopping at the first level the held count can't cover. Example:
        // retinue level 10, player level 13, costs 5, 6 and 7, 12 books: the totals 5 and 11 fit,
        // 18 does not, so 7 is taken back, the target is level 12 and the count is 2. When the
        // retinue is already at the player level the loop never runs and the count stays 0.
        totalCostCache = 0;
        int fastLevelUPTargetLV = targetRetinue.LV;
        fastLevelUPTimesCache = 0;
        double totalExpBookNum = GameData.Instance.playerInfo.GetItemNum(50004);
        for (int i = targetRetinue.LV; i < GameData.Instance.playerInfo.Lv; ++i)
        {
            long cost = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(i);
            totalCostCache += cost;
            if (totalCostCache <= totalExpBookNum)
            {
                fastLevelUPTargetLV = i + 1;
                fastLevelUPTimesCache = fastLevelUPTargetLV - targetRetinue.LV;
            }
            else
            {
                totalCostCache -= cost;
                break;
            }
        }


        // The auto button depends on the affordable count, while the single button below depends
        // only on the level cap, not on the book count.
        if (fastLevelUPTimesCache > 0)
        {
            autoStrengthenButton.SetState(UIButtonColor.State.Normal, true);
            autoStrengthenButton.normalSprite = "Btn";
        }
        else
        {
            autoStrengthenButton.SetState(UIButtonColor.State.Disabled, true);
            autoStrengthenButton.normalSprite = "BtnGray";
        }

        bool strengthenButtonAvailable = targetRetinue.LV + 1 <= GameData.Instance.playerInfo.Lv;
        strengthenButton.SetState(strengthenButtonAvailable ? UIButtonColor.State.Normal : UIButtonColor.State.Disabled, true);
        strengthenButton.normalSprite = strengthenButtonAvailable ? "Btn" : "BtnGray";

        HelperTools.SetRetinueTextures(baseRetinueConfig.relatedPrefabName, retinueTexture);
        retinueTexture.mainTexture = retinueTexture.material.mainTexture;
        retinueBorder.spriteName = baseRetinueConfig.startRaise.ToString();
        retinueTypeIcon.spriteName = baseRetinueConfig.smallHeroType.ToString();

        BonusBattleInfo info = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue, false);
		battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(info.battlePower);

		// Previous/next buttons appear only when the retinue's ItemID matches a retinueID in the
		// formation list.
		bool isInFormation = false;
        for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; ++i)
        {
			if (targetRetinue.ItemID == GameData.Instance.playerInfo.retinueFormationList[i].retinueID)
            {
				isInFormation = true;
            }
        }
		if (isInFormation)
		{
			previousRetinueBtn.SetActive (true);
			nextRetinueBtn.SetActive (true);
		}
		else
		{
			previousRetinueBtn.SetActive (false);
			nextRetinueBtn.SetActive (false);
		}
        // The awake button follows FunctionVersionManager; a missing reference is logged rather
        // than thrown.
        if (retinueAwakeBtn != null)
        {
            retinueAwakeBtn.SetActive(FunctionVersionManager.Instance.RetinueAwakeAvailable());
        }
        else
        {
            Debug.LogError("retinueAwakeBtn == null");
        }

        awakeSingleAlertMark.ApplyInfo(targetRetinue.canAwake);
    }

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnAwakeClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(60))
        {
            UIMain.Instance.FadeToAwakeDetailPanel(operatingRetinueCache);
        }
    }

    /// <summary>
    /// Asks for exactly one level, sending the cached level alongside the ID after the wait panel
    /// is opened.
    /// </summary>
    public void OnStrengthenBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueLevelUp(operatingRetinueCache.ItemID, operatingRetinueCache.LV, 1);
    }

    /// <summary>
    /// With no affordable levels, the message depends on the cause: either the player level is
    /// still above the retinue level, so books are short, or the retinue has hit the player-level
    /// cap.
    /// </summary>
    public void OnAutoStrengthenBtnClicked()
    {
        if (fastLevelUPTimesCache > 0)
        {
            AutoStrengthenImpl();
        }
        else if (GameData.Instance.playerInfo.Lv > operatingRetinueCache.LV)
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.随从经验书不足) + "[-]");
        }
        else
        {
            UIMain.Instance.PopUpSelfDisappearPopUpPanel("[FF0000]" + LSCManager.GetLS(LSInfo.已经强化到最高等级) + ", " + LSCManager.GetLS(LSInfo.提升玩家等级以提高上限));
        }
    }

    private void AutoStrengthenImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueLevelUp(operatingRetinueCache.ItemID, operatingRetinueCache.LV, fastLevelUPTimesCache);
    }

    /// <summary>
    /// Fetches the retinue again by ItemID from the player data so values changed since the last
    /// draw show up, instead of redrawing the cached object.
    /// </summary>
    public void RefreshScreen()
    {
        C_Retinue newRetinue = GameData.Instance.playerInfo.GetRetinue(operatingRetinueCache.ItemID);
        ApplyInfo(newRetinue);
    }

	public void OnBuyExpBookBtnClicked()
	{
		UIMain.Instance.PopUpBuyExpBook ();
	}
	public void OnPreviousBtnClicked()
	{
		// HelperTools picks the neighbour; ApplyInfo then redraws and recalculates the caches for
		// it.
		C_Retinue retinue = HelperTools.GetLeftRetinueOfTargetRetinue (operatingRetinueCache);
		ApplyInfo (retinue);
		if(UIMain.Instance.theRetinueDetailPanel != null)
		{
			UIMain.Instance.theRetinueDetailPanel.UpdateOperatingRetinueCache (retinue);
		}
	}
	public void OnNextBtnClicked()
	{
		C_Retinue retinue = HelperTools.GetRightRetinueOfTargetRetinue (operatingRetinueCache);
		ApplyInfo (retinue);
		if(UIMain.Instance.theRetinueDetailPanel != null)
		{
			UIMain.Instance.theRetinueDetailPanel.UpdateOperatingRetinueCache (retinue);
		}
	}
	/// <summary>
	/// Only replaces the cache without redrawing, so a later click or RefreshScreen acts on the new
	/// retinue while the labels keep the old values until ApplyInfo runs.
	/// </summary>
	public void UpdateOperatingRetinueCache(C_Retinue newRetinue)
	{
		operatingRetinueCache = newRetinue;
	}
}
