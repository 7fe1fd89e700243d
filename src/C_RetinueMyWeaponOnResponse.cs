/// <summary>
/// Carries an int result code, an id and a myWeaponId value, with no logic.
/// </summary>
public class C_RetinueMyWeaponOnResponse
{
    public int result;
    public int id;
    public int myWeaponId;
}
