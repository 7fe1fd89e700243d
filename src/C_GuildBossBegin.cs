/// <summary>
/// Reply to starting a guild boss battle.
/// </summary>
public class C_GuildBossBegin
{
    public int result;
    public C_UnionSingleBossInfo bossInfo;
}
