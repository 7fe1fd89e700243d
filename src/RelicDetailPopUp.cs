using UnityEngine;

/// <summary>
/// The relic detail popup. PopUpManager sets its depth among the popups.
/// </summary>
public class RelicDetailPopUp : UIBasePopUpPanel
{
    public UILabel relicNameLabel;
    public UILabel relicInfoLabel;

    /// <summary>
    /// A relic that can drop, as the drop preview gives it: "type:rarity:star" (the star may be a
    /// range). The set's name and its two and four piece effects are shown.
    /// </summary>
    public void PopUp(string relicDropInfo)
    {
        string[] parts = relicDropInfo.Split(':');
        RelicConfigManager.RelicConfig config = RelicConfigManager.GetRelicByType(int.Parse(parts[0]));
        relicNameLabel.text = config.name;
        relicInfoLabel.text = config.set2EffectDesc + "\n" + config.set4EffectDesc;
        Show();
    }

    /// <summary>
    /// A relic the player owns: its set, level, star and attributes.
    /// </summary>
    public void PopUp(C_Relic relic, C_Retinue retinue, int slotID, TipsFromScreenType fromScreenType)
    {
        RelicConfigManager.RelicConfig config = RelicConfigManager.GetRelicByType(relic.type);
        relicNameLabel.text = config.name;
        string info = "Lv." + relic.lv + "  " + relic.star + "★";
        for (int i = 0; i < relic.attributeList.Count; i++)
        {
            info += "\n" + relic.attributeList[i].GetDescription();
        }
        relicInfoLabel.text = info;
        Show();
    }

    void Show()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.RelicDetailPopUp);
    }
}
