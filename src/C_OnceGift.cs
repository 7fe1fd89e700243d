using System.Collections.Generic;

/// <summary>
/// VIP one-time gifts, one per VIP level.
/// </summary>
public class C_OnceGift
{
    public List<C_OnceGiftItem> itemList = new List<C_OnceGiftItem>();
}
