using UnityEngine;

/// <summary>
/// The big picture of the gear on the detail screen: its icon, rarity frame and name.
/// </summary>
public class EquipmentDetailDraggableEquipment : MonoBehaviour
{
    public UISprite equipmentIcon;
    public UISprite raritySprite;
    public UILabel equipmentNameLabel;

    public void ApplyInfo(C_Weapon targetWeapon)
    {
        equipmentIcon.spriteName = targetWeapon.ItemID.ToString();
        raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon);

        if (equipmentNameLabel != null)
        {
            equipmentNameLabel.text = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID).name;
        }
    }
}
