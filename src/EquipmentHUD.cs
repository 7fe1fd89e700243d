using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The leading (hero) screen's equipment part: one slot per gear type for the set being viewed
/// (the player's own gear, the hang-up set or the peak set). A slot with gear opens its detail
/// screen; an empty slot opens the list to pick gear of that type for the set.
/// </summary>
public class EquipmentHUD : MonoBehaviour
{
    /// <summary>
    /// Which set of gear is being viewed or changed. GlobalEquipment (0) is the plain equip request;
    /// HangUpEquipment and PeakEquipment go to the server with their value as the set type.
    /// </summary>
    public enum EquipmentSetType
    {
        GlobalEquipment = 0,
        HangUpEquipment = 1,
        PeakEquipment = 2,
        PlayerEquipment = 3
    }

    public EquipmentSetType recentSelectingType;

    public LeadingPanelEquipmentSlot[] equipmentSlots;

    public void ApplyInfo(C_PlayerInfo targetPlayerInfo)
    {
        if (targetPlayerInfo == null)
        {
            targetPlayerInfo = GameData.Instance.playerInfo;
        }

        for (int i = 0; i < equipmentSlots.Length; i++)
        {
            equipmentSlots[i].ApplyInfo(GetEquippedWeapon(targetPlayerInfo, equipmentSlots[i].equipmentTypeID));
        }
    }

    /// <summary>
    /// The gear of the given type worn in the set being viewed, or null.
    /// </summary>
    public C_Weapon GetEquippedWeapon(C_PlayerInfo targetPlayerInfo, int equipmentTypeID)
    {
        if (recentSelectingType == EquipmentSetType.HangUpEquipment || recentSelectingType == EquipmentSetType.PeakEquipment)
        {
            List<C_Weapon> worn = recentSelectingType == EquipmentSetType.HangUpEquipment
                ? targetPlayerInfo.equippedWeaponListHangUp : targetPlayerInfo.equippedWeaponListPeak;
            return worn.Find(weapon => weapon.equipmentType == equipmentTypeID);
        }

        return targetPlayerInfo.GetEquippedWeaponOfTargetType(equipmentTypeID);
    }

    /// <param name="equipmentTypeID">The gear type, 1-based.</param>
    public void OnEquipmentSlotClicked(int equipmentTypeID)
    {
        C_Weapon weapon = GetEquippedWeapon(GameData.Instance.playerInfo, equipmentTypeID);

        if (weapon != null)
        {
            UIMain.Instance.FadeToEquipmentDetailPanel(weapon, true);
        }
        else
        {
            UIMain.Instance.FadeToEquipmentListChangeEquipmentPanel(equipmentTypeID, recentSelectingType);
        }
    }
}
