/*
 * Shows one enchant slot in the equipment info pop-up. A slot is unlocked when the weapon's rank
 * reaches the rank the helper gives for that slot number. An unlocked slot with an enchant shows
 * its icon, description and the config's percentage range, and a locked slot switches to the
 * locked visuals.
 */
using UnityEngine;

public class EquipmentInfoPopUpEnchantAttributeProp : MonoBehaviour
{
    public UISprite enchantTypeIcon;
    public GameObject lockedMark;
    public UILabel enchantDescriptionLabel;
    public GameObject enchantDescriptionLockedVersion;

    public void ApplyInfo(int slotNo, C_Weapon targetWeapon)
    {
        EquipmentConfigManger.EquipmentConfig config =
        EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);

        float floorValue = config.enchantEffectPerfentageFloor;
        float ceilingValue = config.enchantEffectPercentageCeiling;

        int rankNeeded = HelperTools.GetRankNeededForTargetEnchantSlot(slotNo);
        // For an unlocked slot, the visuals are switched first and the enchant contents are filled
        // afterwards.
        if (targetWeapon.rank >= rankNeeded)
        {
            SetToUnlocked();
            C_WeaponEnchantInfo enchantInfo = targetWeapon.GetEnchantInfo(slotNo);

            if (enchantInfo.ID > 0)
            {
                EquipmentConfigManger.EquipmentEnchantConfig enchantConfig = EquipmentConfigManger.GetEquipmentEnchantConfig(enchantInfo.type);
                enchantTypeIcon.spriteName = enchantConfig.icon;
                // The fractions are shown as percentages with one decimal. For example, a floor of
                // 0.05 and a ceiling of 0.2 give "(5.0% - 20.0%)".
                string percentString = string.Format("[808080]({0}% - {1}%)", (floorValue * 100).ToString("f1"),
                    (ceilingValue * 100).ToString("f1"));
                enchantDescriptionLabel.text = enchantInfo.GetChineseString() + percentString;
            }
            else
            {
                // Only the description changes here. The icon keeps the sprite it had from an
                // earlier call.
                enchantDescriptionLabel.text = "是不是旧号是不是旧号";
            }
        }
        else
        {
            SetToLocked();
        }

        
    }

    /// <summary>
    /// SetToLocked and SetToUnlocked toggle the same four objects in opposite directions, so
    /// exactly one version of the description is visible.
    /// </summary>
    public void SetToLocked()
    {
        enchantTypeIcon.gameObject.SetActive(false);
        lockedMark.SetActive(true);
        enchantDescriptionLabel.gameObject.SetActive(false);
        enchantDescriptionLockedVersion.SetActive(true);
    }

    public void SetToUnlocked()
    {
        enchantTypeIcon.gameObject.SetActive(true);
        lockedMark.SetActive(false);
        enchantDescriptionLabel.gameObject.SetActive(true);
        enchantDescriptionLockedVersion.SetActive(false);
    }
}
