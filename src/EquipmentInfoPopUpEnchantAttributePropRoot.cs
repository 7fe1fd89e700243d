/*
 * Passes one weapon to each enchant slot widget. Array index i is sent as slot number i + 1, so
 * the slot numbers start at 1.
 */
using UnityEngine;

public class EquipmentInfoPopUpEnchantAttributePropRoot : MonoBehaviour
{
    public EquipmentInfoPopUpEnchantAttributeProp[] enchantProps;

    public void ApplyInfo(C_Weapon inputWeapon)
    {
        for (int i = 0; i < enchantProps.Length; i++)
        {
            enchantProps[i].ApplyInfo(i + 1, inputWeapon);
        }
    }
}
