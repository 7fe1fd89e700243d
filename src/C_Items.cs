using System.Collections.Generic;

/// <summary>
/// A list of items.
/// </summary>
public class C_Items
{
    public List<C_Item> Items = new List<C_Item>();
}
