/// <summary>
/// Rewards of a world boss, per kind of participation.
/// </summary>
public class C_BossReward
{
    public int InstanceID;
    public bool HasReward;
    public C_Reward AttackReward;
    public C_Reward FindReward;
    public C_Reward KillReward;
    public C_Reward MvpReward;
    public C_Reward Mvp2Reward;
    public C_Reward Mvp3Reward;
}
