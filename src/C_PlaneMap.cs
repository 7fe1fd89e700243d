using System.Collections.Generic;

/// <summary>
/// One plane map and its lands.
/// </summary>
public class C_PlaneMap
{
    public List<C_Land> landList = new List<C_Land>();
}
