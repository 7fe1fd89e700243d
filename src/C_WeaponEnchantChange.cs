/// <summary>
/// A weapon id with one C_WeaponEnchantInfo, whose ID field names the slot.
/// </summary>
public class C_WeaponEnchantChange
{
    public int weaponID;
    public C_WeaponEnchantInfo enchantInfo;
}
