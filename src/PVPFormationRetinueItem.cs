/*
 * Shows one retinue card in a formation slot: name with rank and awakening, stars, type icon,
 * portrait, border and peak battle power. When pressed, the card tells the panel's drag handler
 * which slot it belongs to, which is how PVPChangeFormation knows what to drag.
 */
using UnityEngine;

public class PVPFormationRetinueItem : MonoBehaviour {
	public UILabel entourageNameLabel;
	public UISprite retinueTypeIcon;
	public UITexture retinueTexture;
	public UISprite retinueBorder;
	public UILabel battlePowerLabel;
	public EntourageStarRoot theStarRoot;
	
	public int index;

	public void ApplyInfo(int retinueId) {
		// An ID of 0 means an empty slot and hides the card.
		if (retinueId == 0) {
			this.gameObject.SetActive(false);
			return;
		}
		ApplyInfo (GameData.Instance.playerInfo.GetRetinue (retinueId));
	}
	
	public void ApplyInfo(C_Retinue targetRetinue) {
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		RetinueConfigManger.RetinueRankConfig rankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		entourageNameLabel.text = HelperTools.AssembleRetinueName(rankConfig.rankID, config.prefix+config.name, targetRetinue.awakeLevel);
		theStarRoot.SetStarNum (targetRetinue.raise);
		retinueTypeIcon.spriteName = config.smallHeroType.ToString();
		
		RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig (targetRetinue.ItemID);
		HelperTools.SetRetinueTextures (retinueConfig.relatedPrefabName, retinueTexture);
		// The border uses the starting raise value alone, without the suffix the battle card adds.
		retinueBorder.spriteName = retinueConfig.startRaise.ToString();
		BonusBattleInfo bb = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus (targetRetinue, false);
		battlePowerLabel.text = HelperTools.TranslateLongToGString (GameData.Instance.playerInfo.CalculatePeakRetinueBattlePower(targetRetinue));
		this.gameObject.SetActive(true);
	}
	

	
	public void OnPressChangingIndex() {
		UIMain.Instance.pvpFormationPanel.changeFormation.changingIndex = index;
	}
}
