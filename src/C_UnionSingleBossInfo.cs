/// <summary>
/// State of one union boss instance: ids, level, points, status, guild level needed, and reward
/// flags.
/// </summary>
public class C_UnionSingleBossInfo
{
    public int instID;
    public int bossID;
    public int level;
    public int points;
    public int status;
    public int needGuildLevel;
    public bool hasEnoughPoints;
    public bool hasReward;
    public int requeiredPoints;
}
