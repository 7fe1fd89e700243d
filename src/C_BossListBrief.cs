using System.Collections.Generic;

/// <summary>
/// List of world boss summaries.
/// </summary>
public class C_BossListBrief
{
    public List<C_BossBrief> BossList = new List<C_BossBrief>();
}
