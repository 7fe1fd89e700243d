using System.Collections.Generic;

/// <summary>
/// A change to one piece of equipment; a field the change does not carry is -1.
/// </summary>
public class C_WeaponChange
{
    public int weaponID;
    public int level;
    public int rank;
    public int raise;
    public int result;
    public C_WeaponAbility newWeaponAbility;
    public C_WeaponEnchantInfo newEnchantInfo;
    public List<C_WeaponEnchantInfo> enchantList = new List<C_WeaponEnchantInfo>();
    public int deltaRaise; //本次星级变化
    public int weaponAwakeLevel;
    public int weaponAwakeBranchId;
}
