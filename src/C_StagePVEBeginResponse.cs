/// <summary>
/// Carries a result code, stage and rank ids, and a long seed value.
/// </summary>
public class C_StagePVEBeginResponse
{
    public int result;
    public int stageID;
    public int rankID;
    public long seed;
}
