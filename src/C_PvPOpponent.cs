using System.Collections.Generic;

/// <summary>
/// A PvP opponent in full: cards, weapons and bonus properties.
/// </summary>
public class C_PvPOpponent
{
    public int ID;
    public string Name;
    public bool IsMale;
    public int Level;
    public PROPERTY_VALUE AdditionProperty;
    public List<C_PvPCardInfo> DefenceCards = new List<C_PvPCardInfo>();
    public List<C_PvPWeaponInfo> EquippedWeapons = new List<C_PvPWeaponInfo>();
}
