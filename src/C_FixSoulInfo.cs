/// <summary>
/// Fix soul state.
/// </summary>
public class C_FixSoulInfo
{
    public int soulLevel;
    public int soulPoint;
    public int soulID;
}
