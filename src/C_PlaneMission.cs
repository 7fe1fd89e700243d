using System.Collections.Generic;

/// <summary>
/// A plane mission: the stuff needed and the stuff committed.
/// </summary>
public class C_PlaneMission
{
    public List<C_Item> commitStuffList = new List<C_Item>();
    public List<C_Item> needStuffList = new List<C_Item>();
}
