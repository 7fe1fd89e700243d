/// <summary>
/// Pairs an int ContWinNum with a C_Reward, with no logic.
/// </summary>
public class C_ScuffleContWinReward
{
    public int ContWinNum;
    public C_Reward ContWinReward;
}
