using System.Collections.Generic;

/// <summary>
/// VIP daily gifts, one per VIP level.
/// </summary>
public class C_DailyGift
{
    public List<C_DailyGiftItem> itemList = new List<C_DailyGiftItem>();
}
