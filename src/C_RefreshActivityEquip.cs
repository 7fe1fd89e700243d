/*
 * Reply to an activity equip refresh: result, diamond, refreshed items.
 */
using System.Collections.Generic;

public class C_RefreshActivityEquip
{
    public int result;
    public int diamond;
    public List<C_Item> itemList = new List<C_Item>();
}
