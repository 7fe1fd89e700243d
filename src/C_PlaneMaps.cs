using System.Collections.Generic;

/// <summary>
/// The plane maps.
/// </summary>
public class C_PlaneMaps
{
    public List<C_PlaneMap> planeMapList = new List<C_PlaneMap>();
}
