/// <summary>
/// Reply to opening a guild boss reward box.
/// </summary>
public class C_GuildBossGetRewardResponse
{
    public int result;
    public C_GuildBossRewardBox rewardItem;
    public int boxID;
    public int unionGold;
}
