/// <summary>
/// The monster on a land.
/// </summary>
public class C_LandBoss
{
    public int instID;
    public int bossID;
    public int type;
    public int level;
    public long curHP;
}
