using UnityEngine;

/// <summary>
/// The alchemy screen: the gear (rank 22 or more) picked in the equipment list in alchemy mode.
/// </summary>
public class AlchemyPanel : MonoBehaviour
{
    public C_Weapon operatingEquipment;

    public void ApplyEquipmentInfo(C_Weapon targetWeapon)
    {
        operatingEquipment = targetWeapon;
    }
}
