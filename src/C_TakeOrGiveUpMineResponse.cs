/// <summary>
/// Carries a result code and a C_CliffMountainMineInfo object, which is null until assigned.
/// </summary>
public class C_TakeOrGiveUpMineResponse
{
    public int result;
    public C_CliffMountainMineInfo newCliffMountainMineInfo;
}
