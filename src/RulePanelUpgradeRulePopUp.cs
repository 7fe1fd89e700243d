/*
 * Popup for raising one rule by a level. PopUp caches the rule and compares the current and next
 * level's multipliers. It names the realm the next level needs, lists the rule's talents coloured
 * by ownership, and then shows either the fully-learned layout or the fruit and diamond costs for
 * the missing talents. The three buttons send SendRuleLevelUp with mode 0 directly, mode 1 after a
 * confirmation box, and mode 2 after daily-limit and diamond checks and a confirmation box.
 * Closing plays the animation and deactivates the object only when it ends.
 */
using UnityEngine;

public class RulePanelUpgradeRulePopUp : UIBasePopUpPanel
{
	public UILabel ruleNameLabel;
	public UILabel ruleNameAndLevelLabel;
	public UILabel recentAttributeLabel;
	public UILabel nextAttributeLabel;

	public UILabel needRealmNameLabel;
	public GameObject[] needRealmStars;

	public UILabel recentTalentStateLabel_Left;
	public UILabel recentTalentStateLabel_Right;
	public UIScrollView theRecentTalentStateScrollView;

	public GameObject talentNotEnoughRoot;
	public UILabel talentNumLabel;
	public GameObject talentEnoughRoot;

	public UISprite fruitIcon;
	public UILabel fruitNumLabel;
	public GameObject fruitNotEnoughRoot;
	public GameObject fruitEnoughRoot;

	public UILabel diamondCostLabel;
	public GameObject diamondUpgradeBtn;
	public GameObject diamondUpgradeBtn_Gray;
    
	C_SingleRuleInfo infoCache;

	/// <summary>
	/// Missing talent count, set by PopUp in the not-fully-learned branch and read by the force and
	/// diamond handlers; the fully-learned branch leaves the previous value in place.
	/// </summary>
	int notMeetTalentNum;

	public void PopUp(C_SingleRuleInfo inputInfo)
	{
		infoCache = inputInfo;
		gameObject.SetActive (true);
		PlayPopUpAnimation ();

		RuleAndRealmConfigManager.RuleConfig ruleConfig = RuleAndRealmConfigManager.GetRuleConfig (inputInfo.rule);
		RuleAndRealmConfigManager.RuleLevelConfig recentLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig (inputInfo.level);
		RuleAndRealmConfigManager.RuleLevelConfig nextLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig (inputInfo.level + 1);

		ruleNameLabel.text = ruleConfig.ruleName;
		ruleNameAndLevelLabel.text = ruleConfig.ruleName + "Lv"+ inputInfo.level;
		recentAttributeLabel.text = ruleConfig.attributeName + "x" + (1 + recentLevelConfig.effectValue);
		nextAttributeLabel.text = ruleConfig.attributeName + "x" + (1 + nextLevelConfig.effectValue);

		RuleAndRealmConfigManager.RealmConfig needRealmConfig = RuleAndRealmConfigManager.GetRealmConfig (nextLevelConfig.upgradeNeedRealmLevel);
		needRealmNameLabel.text = needRealmConfig.realmName;
		// Stars at indices below the required realm's starNum are shown.
		for (int i = 0; i < needRealmStars.Length; ++i)
		{
			needRealmStars [i].gameObject.SetActive(i < needRealmConfig.starNum);
		}

		string leftStr = string.Empty;
        string rightStr = string.Empty;
        int alreadOwnTalentNum = 0;
        int totalTalentNum = inputInfo.talentIdList.Count;
        Debug.LogError("totalTalentNum = " + totalTalentNum);
        Debug.LogError("owndIDNum = " + inputInfo.ownedTalentedIdList.Count);
        // Talents alternate between the two columns by index: with talents A, B and C, the left
        // column gets A and C and the right gets B. Owned ones are tinted green with an NGUI
        // colour tag, the rest grey.
        for (int i = 0; i < inputInfo.talentIdList.Count; ++i)
        {
            TalentConfigManger.TalentConfig singleTalentConfig = TalentConfigManger.GetTalentConfig(inputInfo.talentIdList[i]);
			bool alreadOwnThisTalent = false;
			// A talent counts as owned when its ID matches an ID in the active talent system's
			// skill list.
			C_TalentSystem safiaLietTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);
			for (int j = 0; j < safiaLietTalentSystem.talentSkillList.Count; ++j)
			{
				if (safiaLietTalentSystem.talentSkillList[j].ID == inputInfo.talentIdList[i])
				{
					alreadOwnThisTalent = true;
					alreadOwnTalentNum++;
				}
			}
            
            string currentSingleString = (alreadOwnThisTalent ? "[00FF00]" : "[808080]") + singleTalentConfig.talentName;
            if (i % 2 == 0)
            {
                leftStr += currentSingleString + "\n\n";
            }
            else
            {
                rightStr += currentSingleString + "\n\n";
            }
        }
        recentTalentStateLabel_Left.text = leftStr;
        recentTalentStateLabel_Right.text = rightStr;
        // Resets the scroll view after the text changes so the list is shown from its start.
        theRecentTalentStateScrollView.ResetPosition();

        // When every talent is owned nothing is left to buy: the diamond button is greyed, the
        // fruit icon hidden and the fruit shortfall marker shown.
        if (alreadOwnTalentNum >= totalTalentNum)//表明法则已领悟满
        {
            talentNotEnoughRoot.SetActive(false);
            talentNumLabel.text = string.Empty;
            talentEnoughRoot.SetActive(true);

            diamondUpgradeBtn.SetActive(false);
            diamondUpgradeBtn_Gray.SetActive(true);

            fruitIcon.gameObject.SetActive(false);
            fruitNumLabel.text = string.Empty;
			fruitEnoughRoot.SetActive (false);
			fruitNotEnoughRoot.SetActive (true);
        }
		else
        {
            talentNotEnoughRoot.SetActive(true);
            talentNumLabel.text = alreadOwnTalentNum + "/" + totalTalentNum;
            talentEnoughRoot.SetActive(false);

            diamondUpgradeBtn.SetActive(true);
            diamondUpgradeBtn_Gray.SetActive(false);

            fruitIcon.gameObject.SetActive(true);
            fruitIcon.spriteName = ItemConfigManager.GetItemConfig(ruleConfig.levelUpNeedFruitID).icon;
            double num = GameData.Instance.playerInfo.GetItemNum(ruleConfig.levelUpNeedFruitID);
            // Each missing talent costs ten fruit: with 2 missing the label reads held/20, and the
            // enough marker needs 20 or more.
            notMeetTalentNum = totalTalentNum - alreadOwnTalentNum;
            fruitNumLabel.text = HelperTools.TranslateDoubleToGString(num) + "/" + notMeetTalentNum * 10;
            if(num >= notMeetTalentNum * 10)
            {
                fruitEnoughRoot.SetActive(true);
                fruitNotEnoughRoot.SetActive(false);
            }
            else
            {
                fruitEnoughRoot.SetActive(false);
                fruitNotEnoughRoot.SetActive(true);
            }

            RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
            // The price row is chosen by the reborn-stone purchase count plus one and multiplied
            // by the missing talent count. OnDiamondBuyBtnClicked repeats this lookup, so the
            // confirmation quotes the same amount as the label.
            RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes + 1);
            diamondCostLabel.text = (consumeConfig.fruitPrice * notMeetTalentNum).ToString();
        }
    }

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation ();
	}

	public override void OnCloseAnimationFinished ()
	{
		gameObject.SetActive (false);
	}

	public void OnRuleLevelUpBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel ();
		// Mode 0 is sent without any local check of talents or fruit.
		NetSender.instance.SendRuleLevelUp (infoCache.rule, 0);
	}

	public void OnRuleForceLevelUpBtnClicked()
	{
        // The fruit figure in the message is ten per missing talent, matching the amount shown in
        // PopUp.
        string contentStr = string.Format(LSCManager.GetLS(LSInfo.你还差_个天赋来领悟这个法则你要消耗_个法则果实来强制升级这项法则后略), notMeetTalentNum, notMeetTalentNum * 10);
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), contentStr, OnRuleForceLevelUpBtnClickedImpl, null);
	}

	void OnRuleForceLevelUpBtnClickedImpl()
	{
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SendRuleLevelUp (infoCache.rule, 1);
	}

	public void OnDiamondBuyBtnClicked()
	{
		RechargeConfigManager.VipConfig vipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
		RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(GameData.Instance.playerInfo.buyRebornStoneInfo.buyTimes + 1);
		// Remaining daily uses are the VIP level's ruleForceUpgradeTimes minus the buy count
		// already used. At zero or below, the player is sent to a higher VIP level if one offers
		// more uses, and otherwise shown an out-of-uses message.
		if (vipConfig.ruleForceUpgradeTimes > GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes)
        {
			int needDiamond = consumeConfig.fruitPrice * notMeetTalentNum;
			if (GameData.Instance.playerInfo.Diamond >= needDiamond)
            {
                string contentStr = string.Format(LSCManager.GetLS(LSInfo.你还差_个天赋来领悟这个法则你要消耗_钻石来强中间都是废话今日剩余补足次数_), notMeetTalentNum, needDiamond, vipConfig.ruleForceUpgradeTimes - GameData.Instance.playerInfo.ruleBuyTimesChallengeInfo.buyTimes);
                UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), contentStr, OnDiamondBuyBtnImpl, null);
            }
            else
            {
				// The shortfall passed on is the needed amount minus current diamonds.
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough (needDiamond - GameData.Instance.playerInfo.Diamond);
            }
        }
        else
        {
			int minRuleForceUpgradeTimesVIPLevel = RechargeConfigManager.GetHigherBuyRuleTimesVIPConfigLevel (vipConfig.ruleForceUpgradeTimes);
			if (minRuleForceUpgradeTimesVIPLevel > 0)
			{
				UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction (minRuleForceUpgradeTimesVIPLevel);
			}
			else
			{
	            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.每日购买转生石次数已用尽));
			}
        }
	}

	private void OnDiamondBuyBtnImpl()
	{
		GameMain.instance.EnterWaitServerPanel ();
		NetSender.instance.SendRuleLevelUp (infoCache.rule, 2);
	}
}
