/// <summary>
/// Reply to claiming a recharge reward: result, threshold and reward.
/// </summary>
public class C_RechargeReward
{
    public int result;
    public int requireRechargeNum;
    public C_Reward reward;
}
