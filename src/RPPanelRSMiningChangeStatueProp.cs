/*
 * Fills one row of the statue-change list from a C_RelicStatue and its temple statue config, and
 * on click asks the server to switch to that statue. ApplyInfo must run before OnClick, because
 * OnClick reads the cached statue's ID.
 */
using UnityEngine;

public class RPPanelRSMiningChangeStatueProp : UICustomProp
{
	public UISprite statueIcon;
	public UISprite statueRarityBack;
	public GameObject isActivatedMark;
	public UILabel statueNameLabel;
	public UILabel statueLevelAndExpLabel;
	public UILabel descriptionLabel;

	public GameObject availableWhenNotActivatedGO;


	private C_RelicStatue statueCache;
	public void ApplyInfo(C_RelicStatue inputStatueInfo)
    {
		statueCache = inputStatueInfo;
		TempleConfigManager.TempleStatueConfig statueConfig = TempleConfigManager.GetTempleStatueConfig(inputStatueInfo.ID);
		Debug.LogError("statueConfig.statueRarity = " + statueConfig.statueRarity);
		statueIcon.spriteName = statueConfig.statueIcon;
		statueRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(statueConfig.statueRarity);
		Debug.LogError("isActive = " + inputStatueInfo.isActive);
		isActivatedMark.SetActive(inputStatueInfo.isActive);
		statueNameLabel.text = statueConfig.statueName;
		// The percentage is curExp over totalExp times 100, shown with two decimals. A zero
		// totalExp shows "0%" so that no division by zero happens.
		string expPecentage = inputStatueInfo.totalExp != 0 ? (inputStatueInfo.curExp / inputStatueInfo.totalExp * 100.0f).ToString("f2") + "%" : "0%";
		statueLevelAndExpLabel.text = string.Format(LSCManager.GetLS(LSInfo.级_经验), inputStatueInfo.level, expPecentage);
		// The "|" marker in the description becomes the current effect, base plus per-level times
		// level, followed by "(base+perLevel/", the localized level word and ")". For example,
		// base 5, per-level 2 and level 3 give "11(5+2/…)".
		descriptionLabel.text = statueConfig.statueEffectDesc.Replace("|", (statueConfig.effectBaseValue + statueConfig.effectLvUpValue * inputStatueInfo.level).ToString() +
			string.Format("({0}+{1}/"+ LSCManager.GetLS(LSInfo.级) + ")", statueConfig.effectBaseValue, statueConfig.effectLvUpValue));
		availableWhenNotActivatedGO.SetActive(inputStatueInfo.alwaysEffective);
	}

	public void OnClick()
    {
		GameMain.instance.EnterWaitServerPanel();
		NetSender.instance.SendRelicStatueChange(statueCache.ID);
	}	
}
