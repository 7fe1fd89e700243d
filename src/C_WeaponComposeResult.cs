/// <summary>
/// Weapon id with the result code of a compose.
/// </summary>
public class C_WeaponComposeResult
{
    public int weaponID;
    public int result;
}
