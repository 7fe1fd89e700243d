/// <summary>
/// Weapon id, inlay slot number, inlaid item id and result code.
/// </summary>
public class C_WeaponInlayChange
{
    public int weaponID;
    public int inlayNum;
    public int itemId;
    public int result;
}
