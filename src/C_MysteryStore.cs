using System.Collections.Generic;

/// <summary>
/// Mystery store state.
/// </summary>
public class C_MysteryStore
{
    public List<C_MysteryStoreItem> itemList = new List<C_MysteryStoreItem>();
    public int refreshMysteryDiamondNum;
}
