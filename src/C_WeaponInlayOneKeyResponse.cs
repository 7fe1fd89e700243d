/// <summary>
/// Result code and weapon id with six inlay values; inlay1 to inlay4 match C_Weapon's gem slots,
/// inlay5 and inlay6 its mystery stones.
/// </summary>
public class C_WeaponInlayOneKeyResponse
{
    public int weaponID;
    public int result;
    public int inlay1;
    public int inlay2;
    public int inlay3;
    public int inlay4;
    public int inlay5;
    public int inlay6;
}
