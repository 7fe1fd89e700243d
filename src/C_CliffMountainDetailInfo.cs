using System.Collections.Generic;

/// <summary>
/// One cliff mountain and its mines.
/// </summary>
public class C_CliffMountainDetailInfo
{
    public int ID;
    public bool isOpen;
    public long freeTime;
    public int key;
    public List<C_CliffMountainMineInfo> cliffMountainMineInfoList = new List<C_CliffMountainMineInfo>();
}
