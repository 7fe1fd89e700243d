/*
 * Draws one rule row: its name and level, the multiplier of its current level, and a centre marker
 * chosen by UpdateCenterPart. Clicking the row hands the cached rule to the rule panel, which
 * opens the upgrade popup.
 */
using UnityEngine;

public class RulePanelSingleRuleProp : MonoBehaviour
{
	public UILabel ruleNameAndLevelLabel;
	public GameObject GreenPlus;
	public GameObject yellowPlus;
	public UILabel notAvailableLabel;
	public GameObject realmNotEnoughGO;
	public UILabel effectLabel;

	public enum RulePropStatus
	{
		GreenPlus,
		YellowPlus,
		RuleNumNotEnough,
		RealmNotEnough,
	}
	/// <summary>
	/// Set first in ApplyInfo, because UpdateCenterPart and the click handler read it.
	/// </summary>
	private C_SingleRuleInfo ruleInfoCache;
	/// <summary>
	/// Which of the four markers UpdateCenterPart last chose.
	/// </summary>
	private RulePropStatus recentStatus;

	public void ApplyInfo(C_SingleRuleInfo inputInfo)
	{
		ruleInfoCache = inputInfo;

		RuleAndRealmConfigManager.RuleConfig config = RuleAndRealmConfigManager.GetRuleConfig (inputInfo.rule);
		ruleNameAndLevelLabel.text = config.ruleName + "Lv" + inputInfo.level;

		UpdateCenterPart ();

        RuleAndRealmConfigManager.RuleLevelConfig levelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(inputInfo.level);
		effectLabel.text = config.attributeName + "x" + (1 + levelConfig.effectValue).ToString ();
	}

	/// <summary>
	/// 更新规则界面中间的加号状态
	/// </summary>
	private void UpdateCenterPart()
	{
		// All four markers are hidden first so that exactly one is shown afterwards.
		GreenPlus.SetActive (false);
		yellowPlus.SetActive (false);
		notAvailableLabel.gameObject.SetActive (false);
		realmNotEnoughGO.SetActive (false);

		RuleAndRealmConfigManager.RuleConfig ruleConfig = RuleAndRealmConfigManager.GetRuleConfig (ruleInfoCache.rule);
		RuleAndRealmConfigManager.RuleLevelConfig currentRuleLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig (ruleInfoCache.level);

		RuleAndRealmConfigManager.RuleLevelConfig nextRuleLevelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig (ruleInfoCache.level + 1);
		// The realm gate is checked before talents: if the next rule level needs a higher realm,
		// nothing else is evaluated.
		if (GameData.Instance.playerInfo.rulesInfo.realmLevel < nextRuleLevelConfig.upgradeNeedRealmLevel)
		{
			realmNotEnoughGO.SetActive (true);
			recentStatus = RulePropStatus.RealmNotEnough;
		}
		else
		{
			int unlockTalentIDMaximum = ruleInfoCache.talentIdList.Count;
			int alreadyOwnTalentNum = 0;
			// Counts the rule's talents found in the active talent system; with an empty talent
			// list the count is 0 of 0 and the row gets the green marker.
			for (int i = 0; i < ruleInfoCache.talentIdList.Count; ++i)
			{
				C_TalentSystem safiaLietTalentSystem = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem (false);
				for (int j = 0; j < safiaLietTalentSystem.talentSkillList.Count; ++j)
				{
					if (ruleInfoCache.talentIdList [i] == safiaLietTalentSystem.talentSkillList [j].ID)
					{
						alreadyOwnTalentNum++;
					}
				}
			}

			if (alreadyOwnTalentNum >= unlockTalentIDMaximum)
			{
				GreenPlus.SetActive (true);
				recentStatus = RulePropStatus.GreenPlus;
			}
			else
			{
				double fruitUpgradeNeedNum = GameData.Instance.playerInfo.GetItemNum (ruleConfig.levelUpNeedFruitID);
				// Ten fruit per missing talent: 5 talents with 3 owned cost 20, so holding 20 or
				// more shows the yellow marker and fewer shows "3/5".
				double fruitCost = (unlockTalentIDMaximum - alreadyOwnTalentNum) * 10;	//每个天赋价值10个果实，目前是写死的公式

				if (fruitUpgradeNeedNum >= fruitCost)
				{
					yellowPlus.SetActive (true);
					recentStatus = RulePropStatus.YellowPlus;
				}
				else
				{
					notAvailableLabel.gameObject.SetActive (true);
					notAvailableLabel.text = alreadyOwnTalentNum + "/" + unlockTalentIDMaximum;
					recentStatus = RulePropStatus.RuleNumNotEnough;
				}
			}
		}
	}

	/// <summary>
	/// Raises the single rule prop clicked event.
	/// 单个法则被按了
	/// </summary>
	public void OnSingleRulePropClicked()
	{
		UIMain.Instance.theRulePanel.OnSingleRulePropClicked (ruleInfoCache);
	}
}
