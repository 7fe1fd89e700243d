/*
 * A gift tier: level, C_ActivityItem contents, old and new price, and hasGot as an int.
 */
using System.Collections.Generic;

public class C_WeeklyGiftItem
{
    public int level;
    public List<C_ActivityItem> activityItemList = new List<C_ActivityItem>();
    public int oldPrice;
    public int newPrice;
    public int hasGot;
}
