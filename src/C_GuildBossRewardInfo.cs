using System.Collections.Generic;

/// <summary>
/// Guild boss reward boxes: what they may hold and what has been taken.
/// </summary>
public class C_GuildBossRewardInfo
{
    public List<C_Item> showList = new List<C_Item>();
    public List<C_GuildBossRewardBox> gotRewardList = new List<C_GuildBossRewardBox>();
    public int unionGold;
    public long remainTime;
}
