/*
 * Holds mystery cave state: turns and days remaining, advanceExp, level, countdown, and item and
 * tool lists starting empty.
 */
using System.Collections.Generic;

/// <summary>
/// Mystery cave state.
/// </summary>
public class C_MysteryCaveInfo
{
    public int turnRemain;
    public int dayRemain;
    public double advanceExp;
    public int curLevel;
    public long countDown;
    public List<C_ActivityItem> itemList = new List<C_ActivityItem>();
    public List<C_Tool> toolList = new List<C_Tool>();
}
