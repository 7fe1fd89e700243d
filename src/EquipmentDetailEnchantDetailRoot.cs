using UnityEngine;

/// <summary>
/// The enchant slots of one piece of gear, shown small: each slot is locked until the gear's rank
/// reaches the rank that slot needs, and an unlocked slot shows its enchant's icon when it has one.
/// </summary>
public class EquipmentDetailEnchantDetailRoot : MonoBehaviour
{
    // One entry per enchant slot, slot 1 first.
    public UISprite[] enchantTypeIcons;
    public GameObject[] lockedMarks;

    public void ApplyInfo(C_Weapon targetWeapon)
    {
        for (int i = 0; i < enchantTypeIcons.Length; i++)
        {
            int slotNo = i + 1;
            bool unlocked = targetWeapon.rank >= HelperTools.GetRankNeededForTargetEnchantSlot(slotNo);

            if (lockedMarks != null && i < lockedMarks.Length)
            {
                lockedMarks[i].SetActive(!unlocked);
            }

            C_WeaponEnchantInfo enchantInfo = unlocked ? targetWeapon.GetEnchantInfo(slotNo) : null;

            if (enchantInfo != null && enchantInfo.ID > 0)
            {
                enchantTypeIcons[i].gameObject.SetActive(true);
                enchantTypeIcons[i].spriteName = EquipmentConfigManger.GetEquipmentEnchantConfig(enchantInfo.type).icon;
            }
            else
            {
                enchantTypeIcons[i].gameObject.SetActive(false);
            }
        }
    }
}
