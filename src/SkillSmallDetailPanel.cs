using UnityEngine;

/// <summary>
/// The small panel a long press on a skill slot shows: the skill's icon, name, description and
/// cool down.
/// </summary>
public class SkillSmallDetailPanel : MonoBehaviour
{
    public UISprite skillIcon;
    public UILabel skillNameLabel;
    public UILabel skillDescriptionLabel;
    public UILabel coolDownLabel;

    public void ApplyInfo(RetinueSkillConfigManager.RetinueActiveSkillConfig skillConfig)
    {
        skillIcon.spriteName = skillConfig.icon;
        skillNameLabel.text = skillConfig.skillName;
        skillDescriptionLabel.text = skillConfig.skillDescription;
        coolDownLabel.text = skillConfig.coolDownTimeInSecond.ToString() + "s";
    }
}
