using System.Collections.Generic;

/// <summary>
/// Achievements whose state changed; only the changed items are sent.
/// </summary>
public class C_AchievementReach
{
    public List<C_AchievementItem> achievementItemList = new List<C_AchievementItem>();
}
