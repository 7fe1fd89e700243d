/*
 * Fills one retinue card in a battle view from a server retinue response, taking the name, type
 * icon, portrait and border from the retinue config by retinue ID. ApplyInfo also shows the card,
 * so a card hidden by RetinueDie can be reused by calling ApplyInfo again.
 */
using UnityEngine;

public class PVPBattleRetinueItem : MonoBehaviour {
	public UILabel entourageNameLabel;
	public UISprite retinueTypeIcon;
	public UITexture retinueTexture;
	public UISprite retinueBorder;
	public UILabel battlePowerLabel;
	public EntourageStarRoot theStarRoot;
	
	public int heroType;

	public void ApplyInfo(C_PVPRetinueResponse targetRetinue) {
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.retinueId);
		entourageNameLabel.text = config.prefix + config.name;
		
		retinueTypeIcon.spriteName = config.smallHeroType.ToString();
		heroType = config.heroType;
		
		RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig (targetRetinue.retinueId);
		HelperTools.SetRetinueTextures (retinueConfig.relatedPrefabName, retinueTexture);
		// The border sprite name is the config's starting raise value with a B suffix, unlike the
		// formation card, which uses the value alone.
		retinueBorder.spriteName = retinueConfig.startRaise.ToString()+"B";
		battlePowerLabel.text = HelperTools.TranslateLongToGString ((long)targetRetinue.battlePower);
		this.gameObject.SetActive(true);
	}
	
	public void RetinueDie() {
		this.gameObject.SetActive (false);
	}
}
