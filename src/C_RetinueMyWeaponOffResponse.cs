/// <summary>
/// Carries an int result code and an id; plain public fields and nothing more.
/// </summary>
public class C_RetinueMyWeaponOffResponse
{
    public int result;
    public int id;
}
