using System.Collections.Generic;

/// <summary>
/// One mining result.
/// </summary>
public class C_MineDetail
{
    public int time;
    public int critValue;
    public int luckValue;
    public List<C_Item> itemList = new List<C_Item>();
}
