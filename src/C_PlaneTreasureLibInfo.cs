using System.Collections.Generic;

/// <summary>
/// A treasure lib: its treasures in the server's order.
/// </summary>
public class C_PlaneTreasureLibInfo
{
    public List<C_PlaneTreasureInfo> planeTreasureInfoList = new List<C_PlaneTreasureInfo>();
}
