/*
 * Holds one list entry, either a weapon with crackID -1 or a crack item ID with a null weapon.
 * Filters tell the two apart by testing targetWeapon for null.
 */
using UnityEngine;

public class EquipmentListPanelItemPropData : ImprovedUICustomPropData
{
    public C_Weapon targetWeapon;

    public int crackID;

    public EquipmentListPanelItemPropData(C_Weapon inputTargetWeapon)
    {
        targetWeapon = inputTargetWeapon;
        crackID = -1;
    }

    public EquipmentListPanelItemPropData(int inputCrackID)
    {
        targetWeapon = null;
        crackID = inputCrackID;
    }
}
