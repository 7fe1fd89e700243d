/*
 * Wraps a list of C_SevenDaysStoreItem entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_SevenDaysStoreInfo
{
    public List<C_SevenDaysStoreItem> storeItemList = new List<C_SevenDaysStoreItem>();
}
