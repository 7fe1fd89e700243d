using System.Collections.Generic;

/// <summary>
/// One achievement series (chain) and its items.
/// </summary>
public class C_AchievementSeries
{
    public int type; //类型
    public List<C_AchievementItem> achievementItemList = new List<C_AchievementItem>();
}
