/*
 * Shows an enlarged card for one retinue. ApplyInfo sets the power, name, stars, type icon,
 * texture and border. ZoomIn and ZoomOut play the open and close animations, and the close ends in
 * OnZoomOutAnimationFinished, which hides the object.
 */
using UnityEngine;

public class RetinueZoomInPanel : MonoBehaviour
{
	public UILabel battlePowerLabel;
	public EntourageStarRoot theStarRoot;
	public UILabel entourageNameLabel;
	public UISprite retinueTypeIcon;
	public UITexture retinueTexture;
	public UISprite retinueBorder;
	
	/// <summary>
	/// The type icon sprite is named from smallHeroType and the border sprite from startRaise, both
	/// converted to strings.
	/// </summary>
	public void ApplyInfo(C_Retinue targetRetinue)
	{	
		BonusBattleInfo singleRetinueBattleInfo = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue);
		
		battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(singleRetinueBattleInfo.battlePower);

		RetinueConfigManger.RetinueConfig targetRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		RetinueConfigManger.RetinueRankConfig targetRetinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
		entourageNameLabel.text = HelperTools.AssembleRetinueName(targetRetinueRankConfig.rankID,targetRetinueConfig.prefix + targetRetinueConfig.name,targetRetinue.awakeLevel);
		theStarRoot.SetStarNum(targetRetinue.raise);
		
		retinueTypeIcon.spriteName = targetRetinueConfig.smallHeroType.ToString();
		
		//设置显示的随从纹理
		RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
		HelperTools.SetRetinueTextures(config.relatedPrefabName,retinueTexture);

		retinueBorder.spriteName = config.startRaise.ToString();
		
	}
	
	/// <summary>
	/// Activates the object first so the animation component can play.
	/// </summary>
	public void ZoomIn()
	{
		gameObject.SetActive(true);
		gameObject.GetComponent<Animation>().Play("RetinueDetailZoomInAnim");
	}
	
	public void ZoomOut()
	{
		gameObject.GetComponent<Animation>().Play("RetinueDetailZoomOutAnim");
	}
	
	/// <summary>
	/// Called when the zoom-out animation ends, so the panel stays visible until the animation
	/// finishes.
	/// </summary>
	public void OnZoomOutAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
