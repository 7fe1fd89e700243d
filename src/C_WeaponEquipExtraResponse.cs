/// <summary>
/// The server's answer to putting a weapon in an extra equipment slot.
/// </summary>
public class C_WeaponEquipExtraResponse
{
    public int result;
    public int slotID;
    public int weaponID;
}
