using System.Collections.Generic;

/// <summary>
/// Cliff mountain state.
/// </summary>
public class C_CliffMountainInfo
{
    public List<C_CliffMountainDetailInfo> mountainDetailInfoList = new List<C_CliffMountainDetailInfo>();
}
