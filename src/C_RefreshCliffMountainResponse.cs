/*
 * Reply to refreshing a cliff mountain: result and mine info list.
 */
using System.Collections.Generic;

public class C_RefreshCliffMountainResponse
{
    public int result;
    public List<C_CliffMountainMineInfo> mineDetailList = new List<C_CliffMountainMineInfo>();
}
