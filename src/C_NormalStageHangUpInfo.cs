/*
 * Holds idle farming state as plain fields: begin, end and last-calculation times, kill count,
 * gained items, gold, experience and hang-up durations.
 */
using System.Collections.Generic;

/// <summary>
/// Hang-up (idle farming) state.
/// </summary>
public class C_NormalStageHangUpInfo
{
    public long hangUpBeginTime;
    public long hangUpEndTime;
    public long lastCalculationTime;
    public bool isHangUp;
    public int killMonsterNum;
    public List<C_Item> itemList = new List<C_Item>();
    public double gold;
    public double exp;
    public long accumulatedHangUpTime;
    public long currentHangUpTime;
}
