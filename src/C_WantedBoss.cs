/// <summary>
/// A wanted boss: instance and boss ids, level, rarity, HP as doubles, escape time, finder, killer
/// and share state.
/// </summary>
public class C_WantedBoss
{
    public int instanceID;
    public int bossID;
    public int level;
    public int rarity;
    public double maxHp;
    public double curHp;
    public long escapeTime;
    public int finderID;
    public string finderName;
    public bool isAttack;
    public int killerID;
    public string killerName;
    public bool isShare;
}
