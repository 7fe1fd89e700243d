/// <summary>
/// PvP rewards; ContReward and DailyReward are never null.
/// </summary>
public class C_PvPReward
{
    public C_Reward ContReward;
    public C_Reward DailyReward;
}
