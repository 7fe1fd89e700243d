using UnityEngine;

/// <summary>
/// The tips part that tells where gear of one type comes from (EquipmentSourceConfig), opened from
/// an empty slot of the leading screen with nothing to wear in it.
/// </summary>
public class HowToGetItPanel : MonoBehaviour
{
    public UILabel equipmentNameLabel;
    public UISprite equipmentIcon;
    public UILabel howToGetItLabel;

    // The gear type shown, so a refresh shows it again.
    public int recentEquipmentType;

    public void ApplyInfo(int equipmentType)
    {
        recentEquipmentType = equipmentType;
        EquipmentSourceConfigManager.EquipmentSourceConfig config = EquipmentSourceConfigManager.GetEquipmentSource(equipmentType);
        equipmentNameLabel.text = config.equipmentName;
        equipmentIcon.spriteName = config.equipmentIconInTips;
        howToGetItLabel.text = config.itemHowToGetItString;
    }

    /// <summary>
    /// Shows the same gear type again, after something that may have changed it.
    /// </summary>
    public void Refresh()
    {
        ApplyInfo(recentEquipmentType);
    }
}
