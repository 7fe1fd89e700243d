using System.Collections.Generic;

/// <summary>
/// Reply to a melt.
/// </summary>
public class C_MeltResponse
{
    public int result;
    public List<C_Item> itemList = new List<C_Item>();
}
