/*
 * Opens the star mark popup filled from the local player's star mark level. The configs of that
 * level and of the next give the current multiplier and the total stars the next level needs.
 * Closing plays the close animation, and the panel hides only when that animation ends.
 */
using UnityEngine;

/// <summary>
/// The retinues' star mark: the player's star mark level, the bonus it gives and what the next
/// level needs.
/// </summary>
public class RetinueDetailStarMarkPopUp : UIBasePopUpPanel
{
    public UILabel recentStarMarkLevelLabel;
    public UILabel recentStarMarkEffectLabel;
    public UILabel nextStarMarkRequirementLabel;
    public UILabel nextStarMarkEffectLabel;

    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();

        int level = GameData.Instance.playerInfo.retinueStarMarkLevel;
        StarMarkAndResonanceConfigManager.RetinueStarMarkConfig recent = StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfig(level);
        StarMarkAndResonanceConfigManager.RetinueStarMarkConfig next = StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfig(level + 1);

        recentStarMarkLevelLabel.text = level.ToString();
        // One plus the fraction is shown as a factor, so 0.2 reads x1.2.
        recentStarMarkEffectLabel.text = "x" + HelperTools.TranslateDoubleToGString(1 + recent.attributePercentageUp);
        // A plain star total, with no rank part as the resonance popup has.
        nextStarMarkRequirementLabel.text = next.totalStarNeeded.ToString();
        nextStarMarkEffectLabel.text = "x" + HelperTools.TranslateDoubleToGString(1 + next.attributePercentageUp);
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
