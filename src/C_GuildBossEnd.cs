/// <summary>
/// Reply to the end of a guild boss battle.
/// </summary>
public class C_GuildBossEnd
{
    public int result;
    public double newDamage;
    public int unionGold;
    public int instID;
    public int challengeTimes;
    public int contributionPoints;
}
