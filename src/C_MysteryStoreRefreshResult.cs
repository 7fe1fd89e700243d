using System.Collections.Generic;

/// <summary>
/// Reply to refreshing the mystery store.
/// </summary>
public class C_MysteryStoreRefreshResult
{
    public int result;
    public List<C_MysteryStoreItem> itemList = new List<C_MysteryStoreItem>();
}
