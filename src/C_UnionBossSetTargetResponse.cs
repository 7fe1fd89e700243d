/// <summary>
/// Result code and instance id, with a C_UnionSingleBossInfo record.
/// </summary>
public class C_UnionBossSetTargetResponse
{
    public int result;
    public int instID;
    public C_UnionSingleBossInfo unionSingleBossInfo;
}
