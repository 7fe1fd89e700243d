/// <summary>
/// Result code, weapon id and the refreshed enchant of one slot.
/// </summary>
public class C_WeaponEnchantRefresh
{
    public int result;
    public int weaponID;
    public C_WeaponEnchantInfo enchantInfo;
}
