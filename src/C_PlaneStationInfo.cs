using System.Collections.Generic;

/// <summary>
/// Cards stationed on a plane and what they bring.
/// </summary>
public class C_PlaneStationInfo
{
    public int allApptitude;
    public int ownProfit;
    public List<int> idList = new List<int>();
}
