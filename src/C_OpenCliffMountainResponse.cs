using System.Collections.Generic;

/// <summary>
/// Reply to opening a cliff mountain.
/// </summary>
public class C_OpenCliffMountainResponse
{
    public int result;
    public List<C_CliffMountainDetailInfo> detailInfoList = new List<C_CliffMountainDetailInfo>();
}
