/// <summary>
/// Rewards for completing an endless stage.
/// </summary>
public class C_EndlessCompleteStageReward
{
    public C_Reward NormalCompleteReward;
    public C_Reward FirstCompleteDifficulty;
}
