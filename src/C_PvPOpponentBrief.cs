/*
 * Short PvP opponent view: identity, level, icon, score, power, defence cards as bool pairs and
 * weapon IDs.
 */
using System.Collections.Generic;

public class C_PvPOpponentBrief
{
    public int ID;
    public string Name;
    public bool IsMale;
    public int Level;
    public int Icon;
    public int Score;
    public double power;
    public List<C_BoolPair> DefenceCards = new List<C_BoolPair>();
    public List<int> EquippedWeaponIDs = new List<int>();
}
