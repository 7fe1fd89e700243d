using UnityEngine;

/// <summary>
/// The picture of the gear being strengthened or awakened: its icon and rarity frame.
/// </summary>
public class EquipmentStrengthenPanelDraggableEquipment : MonoBehaviour
{
    public UISprite equipmentIcon;
    public UISprite raritySprite;

    public void ApplyInfo(C_Weapon targetWeapon)
    {
        equipmentIcon.spriteName = targetWeapon.ItemID.ToString();
        raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(targetWeapon);
    }
}
