/// <summary>
/// Carries a result code, current and next rank and stage ids, battle and stage counts, star and
/// maxStar, a long fail time and a daily hard-stage fail count.
/// </summary>
public class C_StageBossBattleResult
{
    public int result;
    public int rankID;
    public int stageID;
    public int nextRankID;
    public int nextBigStageID;
    public int nextSmallStageID;
    public int battleTimes;
    public int stageTimes;
    public int star;
    public int maxStar;
    public long lastChallengeFailTime;
    public int hardStageFailTimesToday;
}
