using System.Collections.Generic;

/// <summary>
/// A special store: refresh and buy counts and its goods.
/// </summary>
public class C_SpecialStoreInfo
{
    public int ID;
    public int refreshTimes;
    public int buyTimes;
    public List<C_SecretStoreItem> secretStoreItemList = new List<C_SecretStoreItem>();
}
