using System.Collections.Generic;

/// <summary>
/// Reply to using an item: the items gained, ordinary and relic ones apart.
/// </summary>
public class C_ItemUseResult
{
    public int Result;
    public C_IntPair UseInfo;
    public List<C_Item> getItemList = new List<C_Item>();
    public List<C_Item> relicGetItemList = new List<C_Item>();
}
