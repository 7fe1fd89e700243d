/// <summary>
/// One block of the belief board.
/// </summary>
public class C_BeliefBlockInfo
{
    public int index;
    public int type;
    public int structureId;
    public int bossId;
    public int bossDifficulty;
    public bool isBigBlock;
    public int brotherIndex;
    public int specialStructureId;
}
