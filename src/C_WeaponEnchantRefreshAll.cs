/*
 * Result code, weapon id and the whole refreshed enchant list.
 */
using System.Collections.Generic;

public class C_WeaponEnchantRefreshAll
{
    public int result;
    public int weaponId;
    public List<C_WeaponEnchantInfo> enchantInfoList = new List<C_WeaponEnchantInfo>();
}
