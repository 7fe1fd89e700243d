/// <summary>
/// One mine of a cliff mountain.
/// </summary>
public class C_CliffMountainMineInfo
{
    public int id;
    public int mineType;
    public int level;
    public int outputNum;
    public C_OpponentInfo opponentInfo;
    public long ownTime;
    public int remainNum;
    public long quitTime;
}
