using System.Collections.Generic;

/// <summary>
/// Reply to claiming a VIP daily gift.
/// </summary>
public class C_DailyGiftResponse
{
    public int result;
    public int level;
    public List<C_ActivityItem> itemList = new List<C_ActivityItem>();
}
