/*
 * Holds one exchange entry: id, current and max counts, a target item, a provided item list that
 * starts empty, string start and end times, and long single start and end times.
 */
using System.Collections.Generic;

public class C_TLActivityExchangeItem
{
    public int id;
    public string endTime;
    public int currentNum;
    public int maxNum;
    public C_ActivityItem targetItem;
    public List<C_ActivityItem> provideItemList = new List<C_ActivityItem>();
    public string startTime;
    public long singleStartTime;
    public long singleEndTime;
}
