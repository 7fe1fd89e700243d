/// <summary>
/// Carries a result code, an int isWin value, and battle, mine and opponent objects.
/// </summary>
public class C_RobMineResponse
{
    public int result;
    public int isWin;
    public C_ArenaBattleInfo battleInfo;
    public C_CliffMountainMineInfo newMineInfo;
    public C_OpponentInfo opponentInfo;
}
