using System.Collections.Generic;

/// <summary>
/// A treasure cave and its treasure libraries.
/// </summary>
public class C_PlaneTreasureCaveInfo
{
    public List<C_PlaneTreasureLibInfo> planeTreasureLibInfoList = new List<C_PlaneTreasureLibInfo>();
}
