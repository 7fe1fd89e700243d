using System.Collections.Generic;

/// <summary>
/// Result of a belief travel: the moves and the structure upgrades, each in server order.
/// </summary>
public class C_BeliefTravelResult
{
    public int result;
    public List<C_BeliefGoResult> beliefGoResultList = new List<C_BeliefGoResult>();
    public List<C_BeliefUpgradeStructureResponse> beliefUpgradeStructureList = new List<C_BeliefUpgradeStructureResponse>();
}
