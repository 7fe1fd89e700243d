using System.Collections.Generic;

/// <summary>
/// The daily gift of one VIP level; hasGot nonzero means claimed.
/// </summary>
public class C_DailyGiftItem
{
    public int level;
    public List<C_ActivityItem> itemList = new List<C_ActivityItem>();
    public int hasGot;
}
