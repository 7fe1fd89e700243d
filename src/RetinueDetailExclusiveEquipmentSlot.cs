using UnityEngine;

/// <summary>
/// The retinue's exclusive equipment slot: the gear's icon and rarity frame, or an empty slot.
/// </summary>
public class RetinueDetailExclusiveEquipmentSlot : MonoBehaviour
{
    public UISprite equipmentIcon;
    public UISprite raritySprite;
    public GameObject emptyMark;

    /// <param name="weaponID">The exclusive gear's ID, 0 when none (or no retinue).</param>
    public void ApplyInfo(C_Retinue targetRetinue, int weaponID)
    {
        C_Weapon weapon = (targetRetinue != null && weaponID > 0) ? GameData.Instance.playerInfo.GetWeapon(weaponID) : null;

        equipmentIcon.gameObject.SetActive(weapon != null);
        raritySprite.gameObject.SetActive(weapon != null);
        emptyMark.SetActive(weapon == null);

        if (weapon != null)
        {
            equipmentIcon.spriteName = weapon.ItemID.ToString();
            raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(weapon);
        }
    }
}
