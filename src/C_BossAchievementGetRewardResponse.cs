/// <summary>
/// Reply to claiming a boss achievement reward.
/// </summary>
public class C_BossAchievementGetRewardResponse
{
    public int result;
    public int rankID;
    public int bigStageID;
    public int level;
}
