using System.Collections.Generic;

/// <summary>
/// All equipment of the player and the ids equipped in each equipment set.
/// </summary>
public class C_Weapons
{
    public List<C_Weapon> Weapons = new List<C_Weapon>();
    public List<int> EquippedIDs = new List<int>();
    public List<int> EquippedIDsHangUp = new List<int>(); //挂机套装
    public List<int> EquippedIDsPeak = new List<int>(); //巅峰套装
}
