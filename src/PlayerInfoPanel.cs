/*
 * Shows the player info pop-up with values read fresh from GameData.Instance.playerInfo on each
 * ApplyInfo call, and handles its close and buy-stamina buttons. Closing waits for the close
 * animation. Then it hides the panel, deregisters it from the pop-up manager, and tells the
 * effect-hide manager to show this panel's effects again.
 */
using UnityEngine;

public class PlayerInfoPanel : UIBasePopUpPanel
{
    public UISprite playerPortrait;
	public UISprite border;
    public UILabel playerNameLabel;
    public UILabel playerLevelLabel;
    public UILabel playerRebornTimesLabel;
    public UILabel battlePowerLabel;
    public UILabel rebornStoneProgressBarLabel;
    public UISlider rebornStoneProgressBarSlider;
    public UILabel vipLabel;
    public UISlider xpSlider;
    public UILabel xpLabel;
    public UILabel goldAmountLabel;
    public UILabel diamondAmountLabel;
    public UILabel arenaTokenAmountLabel;
    public UILabel ladderTokenAmountLabel;
    public UILabel soulStoneAmountLabel;
    public UILabel runeManaAmountLabel;
    public UILabel gemEssenceAmountLabel;
    public UILabel talentPointLabel;
    public UILabel challengeTicketLabel;
    public UILabel mysteryStoneOreNumLabel;
    public UISlider SPSlider;
    public UILabel SPLabel;
    public GameObject SPPlusMark;
    public UILabel staminaRecoveryTimeLabel;
    public UILabel staminaFullyRecoveryTimeLabel;


    public void ApplyInfo()
    {
        playerPortrait.spriteName = GameData.Instance.playerInfo.IsMale ? "MalePortrait" : "FemalePortrait";
		// Same border rule as PVP cards: a grade above 0 appends the grade number to "ItemBack".
		border.spriteName = "ItemBack" + (GameData.Instance.playerInfo.peakArenaGrading > 0 ? GameData.Instance.playerInfo.peakArenaGrading.ToString() : string.Empty);
		border.MakePixelPerfect ();	
        playerNameLabel.text = GameData.Instance.playerInfo.Name;
        playerLevelLabel.text = GameData.Instance.playerInfo.Lv.ToString();
        playerRebornTimesLabel.text = GameData.Instance.playerInfo.rebornTimes.ToString();
        battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(GameData.Instance.playerInfo.playerBattleInfo.battlePower);

		PlayerEXPConfigManager.RebornConfig rebornConfig = PlayerEXPConfigManager.GetRebornConfig(GameData.Instance.playerInfo.rebornTimes);
		double theNumOfRebornStoneHas = GameData.Instance.playerInfo.GetItemNum(50002);
        // Progress compares the owned count of item 50002 with the stone count the reborn config
        // needs at the current reborn count. Owning 3 of 10 shows "3/10" and a slider of 0.3.
        rebornStoneProgressBarLabel.text = theNumOfRebornStoneHas.ToString() + "/" + rebornConfig.needRebornStoneNum.ToString();
		rebornStoneProgressBarSlider.value = (float)theNumOfRebornStoneHas /  rebornConfig.needRebornStoneNum;
        vipLabel.text = GameData.Instance.playerInfo.vipLevel.ToString();

        double expNeedForLevel = PlayerEXPConfigManager.GetExpNeedForLevel(GameData.Instance.playerInfo.Lv);
        // The XP fraction is current Exp over the Exp needed for the current level; 250 of 1000
        // gives 0.25.
        float pct = (float)(GameData.Instance.playerInfo.Exp / expNeedForLevel);

        xpSlider.value = pct;
        xpLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.Exp) + "/" + HelperTools.TranslateDoubleToGString(expNeedForLevel);

        goldAmountLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.Gold);
        diamondAmountLabel.text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.Diamond);
        arenaTokenAmountLabel.text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.arenaToken);
        ladderTokenAmountLabel.text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.damageToken);
        soulStoneAmountLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(23));
        runeManaAmountLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.runeMana);
        gemEssenceAmountLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.Energy);
        talentPointLabel.text = HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false).remainTalent);
        challengeTicketLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(50006));
        mysteryStoneOreNumLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(21));

        // Stamina is shown against a fixed maximum of 200, so 150 stamina gives 0.75 and "150 /
        // 200".
        SPSlider.value = GameData.Instance.playerInfo.Stamina / 200f;
        SPLabel.text = GameData.Instance.playerInfo.Stamina.ToString() + " / 200";
        // Both time labels show the same string, looked up by LSCManager under LSInfo.明天做.
        staminaRecoveryTimeLabel.text = LSCManager.GetLS(LSInfo.明天做);
        staminaFullyRecoveryTimeLabel.text = LSCManager.GetLS(LSInfo.明天做);
    }

    #region OnClickMethod
    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
        // Deregistering takes this type out of the pop-up manager's list so it no longer gets a
        // depth when another pop-up registers.
        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.PlayerInfoPopUp);
        UIMain.Instance.theFxHideFlagManager.Show(UIFxHideFlagManager.PANEL_TYPE.PLAYER_INFO_PANEL);
    }

    public void OnBuyStaminaBtnClicked()
    {
        // ApplyInfo is registered before the stamina pop-up opens, so the panel redraws after the
        // purchase response.
        UIMain.Instance.RegisterBuyTimesServerResponse(ApplyInfo);
        UIMain.Instance.theQuickBuyStaminaPopUpPanel.PopUp(null);
    }
    #endregion
}
