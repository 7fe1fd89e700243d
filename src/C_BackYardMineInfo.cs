using System.Collections.Generic;

/// <summary>
/// Backyard mines and the time of the last collection.
/// </summary>
public class C_BackYardMineInfo
{
    public List<C_BackYardMineDetailInfo> backyardMineDetailList = new List<C_BackYardMineDetailInfo>();
    public long getBackYardMineTime;
}
