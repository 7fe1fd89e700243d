/*
 * Opens the resonance popup filled from the local player's resonance level. ApplyInfo reads the
 * configs of that level and of the next, then writes the current multiplier and what the next
 * level needs. Closing plays the close animation, and the panel hides only once that animation has
 * finished.
 */
using UnityEngine;

/// <summary>
/// The retinues' resonance: the player's resonance level, the bonus it gives and what the next
/// level needs (how many retinues of which rank).
/// </summary>
public class RetinueDetailResonancePopUp : UIBasePopUpPanel
{
    public UILabel recentResonanceLevelLabel;
    public UILabel recentResonanceEffectLabel;
    public UILabel nextResonanceRequirementLabel;
    public UILabel nextResonanceEffectLabel;

    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        int level = GameData.Instance.playerInfo.retinueResonanceLevel;
        StarMarkAndResonanceConfigManager.RetinueResonanceConfig recent = StarMarkAndResonanceConfigManager.GetRetinueResonanceConfig(level);
        StarMarkAndResonanceConfigManager.RetinueResonanceConfig next = StarMarkAndResonanceConfigManager.GetRetinueResonanceConfig(level + 1);

        recentResonanceLevelLabel.text = level.ToString();
        // The bonus fraction is shown as a factor: an attributePercentageUp of 0.15 gives 1 + 0.15
        // = 1.15 after the x.
        recentResonanceEffectLabel.text = "x" + HelperTools.TranslateDoubleToGString(1 + recent.attributePercentageUp);
        // Shows the count of retinues needed, then the needed rank's coloured name.
        nextResonanceRequirementLabel.text = next.retinueNumNeeded + " x " + HelperTools.GetRarityColorChineseName(next.rankNeeded);
        nextResonanceEffectLabel.text = "x" + HelperTools.TranslateDoubleToGString(1 + next.attributePercentageUp);
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }
}
