/// <summary>
/// A score reward of an event, and the next one.
/// </summary>
public class C_EventScoreReward
{
    public int RewardScore;
    public C_Reward ScoreReward;
    public C_Reward NextReward;
    public int NextRewardScoreLeft;
}
