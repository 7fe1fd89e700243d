using UnityEngine;

/// <summary>
/// The screen that strengthens one piece of gear. Other equipment screens that step to the
/// neighbouring gear tell it which gear is now being worked on.
/// </summary>
public class EquipmentStrengthenPanel : MonoBehaviour
{
    public C_Weapon recentOperatingEquipment;

    public void UpdateRecentOperatingEquipmentCache(C_Weapon targetNewWeapon)
    {
        recentOperatingEquipment = targetNewWeapon;
    }
}
