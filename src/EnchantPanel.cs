using UnityEngine;

/// <summary>
/// The enchanting screen: the gear picked in the equipment list (enchant mode) and the enchant
/// slot being worked on (slots count from 1).
/// </summary>
public class EnchantPanel : MonoBehaviour
{
    public C_Weapon operatingEquipment;
    public int selectedSlotNo;

    public void ApplyInfo(C_Weapon targetWeapon)
    {
        operatingEquipment = targetWeapon;
    }

    public void SelectSlot(int slotNo)
    {
        selectedSlotNo = slotNo;
    }
}
