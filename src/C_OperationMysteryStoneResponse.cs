/// <summary>
/// Reply to an operation on a mystery stone.
/// </summary>
public class C_OperationMysteryStoneResponse
{
    public int result;
    public C_MysteryStoneInfo mysteryStoneInfo;
    public int mysteryStoneOreNum;
}
