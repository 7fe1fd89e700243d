/*
 * Shows the player's current realm and its bonuses, with the requirement text taken from the next
 * realm level's config. It fills one row per rule and swaps between the active and grey upgrade
 * buttons. Upgrade requests go to the server. A row click opens thePopUp, which is closed again on
 * the rule level-up server response.
 */
using UnityEngine;

public class RulePanel : MonoBehaviour
{
	public UISprite realmNameSprite;
	public GameObject[] realmStars;
	public UILabel realmNameLabel;
	public UILabel upgradeRealmRequirementLabel;
	public UILabel realmAttributeLabel;
	public GameObject upgradeRealmBtn;
	public GameObject upgradeRealmBtn_Gray;

	public RulePanelSingleRuleProp[] ruleProps;
	public RulePanelUpgradeRulePopUp thePopUp;

	public void ApplyInfo()
	{
		RuleAndRealmConfigManager.RealmConfig config = RuleAndRealmConfigManager.GetRealmConfig (GameData.Instance.playerInfo.rulesInfo.realmLevel);
		RuleAndRealmConfigManager.RealmConfig configLevelUP = RuleAndRealmConfigManager.GetRealmConfig (GameData.Instance.playerInfo.rulesInfo.realmLevel + 1);	//高级，下级所需升级条件
		realmNameLabel.text = config.realmName;

		upgradeRealmRequirementLabel.text = string.Format (LSCManager.GetLS (LSInfo.需要_个法则到达_级), configLevelUP.ruleNumNeeded, configLevelUP.ruleLevelNeeded);
		realmAttributeLabel.text = LSCManager.GetLS(LSInfo.全属性) + "x" + (1 + config.attributeValue).ToString () + "\n" + LSCManager.GetLS(LSInfo.生命) + "x" + (1 + config.HPValue).ToString ();

		// Five realm levels share one sprite by integer division: level 0 gives RealmLv1, levels 1
		// to 5 give RealmLv2, levels 6 to 10 give RealmLv3.
		realmNameSprite.spriteName = "RealmLv" + (((config.realmLevel+4)/5)+1).ToString ();
		for (int i = 0; i < realmStars.Length; ++i)
		{
			realmStars [i].SetActive (config.starNum > i);
		}

		Debug.LogError ("GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count = " + GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count);
		// Rows past the end of the rule list keep what they showed before, and rules beyond the
		// row count are not shown.
		for (int i = 0; i < ruleProps.Length; ++i)
		{
			if (i < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count)
			{
				ruleProps [i].ApplyInfo (GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList [i]);
			}
		}

		if (GameData.Instance.theSasayakiSystem.HaveRealmCanUpgrade())//检查是不是可以升级
        {
			upgradeRealmBtn.SetActive (true);
			upgradeRealmBtn_Gray.SetActive (false);
        }
        else
        {
            upgradeRealmBtn.SetActive(false);
            upgradeRealmBtn_Gray.SetActive(true);
            // When no upgrade is possible these checks replace the requirement text; the
            // reborn-count check runs last, so its text wins if both match.
            if (configLevelUP.playerRebornTimesNeeded < 0)//牵扯到转生的状态
            {
                upgradeRealmRequirementLabel.text = "暂不开放";
            }
            if (GameData.Instance.playerInfo.rebornTimes < configLevelUP.playerRebornTimesNeeded)
            {
                upgradeRealmRequirementLabel.text = string.Format("转生{0}次", configLevelUP.playerRebornTimesNeeded);
            }
        }
	}

	public void OnLevelUpRealmBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRealmLevelUp ();
	}

	public void OnLevelUpRuleServerResponse()
	{
		thePopUp.OnCloseBtnClicked ();
	}

	public void OnSingleRulePropClicked(C_SingleRuleInfo inputInfo)
	{
		thePopUp.PopUp (inputInfo);
	}

	/// <summary>
	/// Raises the return button clicked event.
	/// </summary>
	public void OnReturnBtnClicked ()
	{
        UIMain.Instance.ReturnToLastUIState ();
	}
}
