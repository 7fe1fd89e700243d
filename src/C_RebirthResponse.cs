/*
 * Reply to a rebirth: result code, rebirth items, items gained, and gold, energy and runeMana
 * amounts.
 */
using System.Collections.Generic;

public class C_RebirthResponse
{
    public int result;
    public List<C_RebirthItem> rebirthItemList = new List<C_RebirthItem>();
    public List<C_Item> getItemList = new List<C_Item>();
    public double gold;
    public double energy;
    public double runeMana;
}
