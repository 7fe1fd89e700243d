using System.Collections.Generic;

/// <summary>
/// All achievement series of the player.
/// </summary>
public class C_AchievementInfo
{
    public List<C_AchievementSeries> achievementSeriesList = new List<C_AchievementSeries>();
}
