/*
 * Holds one seckill entry: id, string start and end times, current and max counts, a target item,
 * a provide list that starts empty, a bought flag, and long single times.
 */
using System.Collections.Generic;

public class C_TLSecKillItem
{
    public int id;
    public string startTime;
    public string endTime;
    public int currentNum;
    public int maxNum;
    public C_ActivityItem target;
    public List<C_ActivityItem> provide = new List<C_ActivityItem>();
    public bool bought; //是否已抢购
    public long singleStartTime; //单项开抢时间(毫秒)
    public long singleEndTime; //单项结束时间(毫秒)
}
