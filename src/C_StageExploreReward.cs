/// <summary>
/// Pairs an int StageID with a C_Reward, with no logic.
/// </summary>
public class C_StageExploreReward
{
    public int StageID;
    public C_Reward Reward;
}
