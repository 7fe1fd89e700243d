/// <summary>
/// Reply to upgrading a structure on the belief board.
/// </summary>
public class C_BeliefUpgradeStructureResponse
{
    public int result;
    public int index;
    public int structureID;
    public int beliefThisRound;
    public int beliefDecrease;
}
