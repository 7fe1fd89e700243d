using System.Collections.Generic;

/// <summary>
/// Reply to claiming a VIP one-time gift.
/// </summary>
public class C_OnceGiftResponse
{
    public int result;
    public int level;
    public List<C_ActivityItem> itemList = new List<C_ActivityItem>();
}
