/// <summary>
/// Wanted boss brief: ids, level, current HP, quality, finder, share flag, difficulty and
/// multiplier value.
/// </summary>
public class C_WantedBossInfo
{
    public int instanceID;
    public int bossID;
    public int level;
    public double curHp;
    public int quality;
    public int finderID;
    public bool hasShared;
    public int difficulty;
    public int multiValue;
}
