/// <summary>
/// Reward for one rank of a draw activity.
/// </summary>
public class C_ActivityRankRewardDetail
{
    public int rank;
    public C_Reward reward;
}
