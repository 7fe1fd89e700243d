using System.Collections.Generic;

/// <summary>
/// The one-time gift of one VIP level.
/// </summary>
public class C_OnceGiftItem
{
    public int level;//VIP等级
    public List<C_ActivityItem> itemList = new List<C_ActivityItem>();
    public int hasGot;//非0表示已领取
}
