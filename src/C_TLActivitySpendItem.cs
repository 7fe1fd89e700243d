/*
 * Has the same fields as C_TLActivityLoginItem: id, counts, a reward list that starts empty,
 * rewardGotten, and string times.
 */
using System.Collections.Generic;

public class C_TLActivitySpendItem
{
    public int id;
    public string endTime;
    public int currentNum;
    public int maxNum;
    public List<C_ActivityItem> reward = new List<C_ActivityItem>();
    public bool rewardGotten;
    public string startTime;
}
