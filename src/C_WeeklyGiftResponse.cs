/*
 * Result code, the tier level and the C_ActivityItem rewards given.
 */
using System.Collections.Generic;

public class C_WeeklyGiftResponse
{
    public int result;
    public int level;
    public List<C_ActivityItem> rewardItemList = new List<C_ActivityItem>();
}
