/*
 * Carries a mining reply: result code, counters, gold, level, and one detail per mining result.
 */
using System.Collections.Generic;

/// <summary>
/// Reply to mining.
/// </summary>
public class C_MineResponse
{
    public int result;
    public int mineTimes;
    public double gold;
    public int level;
    public int accumulatedTimes;
    public List<C_MineDetail> mineDetailList = new List<C_MineDetail>();
}
