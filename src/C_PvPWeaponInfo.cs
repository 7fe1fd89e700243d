/// <summary>
/// A weapon equipped by a PvP opponent: its ID and Level.
/// </summary>
public class C_PvPWeaponInfo
{
    public int ID;
    public int Level;
}
