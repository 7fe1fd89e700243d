using System;
using System.Globalization;

/// <summary>
/// An item and its count. The type says which kind of thing ItemID names; -1 marks an item
/// whose type could not be resolved from the item table.
/// </summary>
public class C_Item : HusKkaPropData
{
    public int ItemID;
    public int type;
    public double Num;

    public C_Item()
    {
    }

    /// <summary>
    /// Reads an item as the config tables write it: "type:ItemID:Num", e.g. "1:1001:3" is three of
    /// item 1001 of type 1. Spaces around the parts are ignored. A missing count ("type:ItemID") means
    /// one item; an empty string gives an empty item (count 0). A part that is not a number
    /// throws, as the other table parsers do.
    /// </summary>
    public C_Item(string itemString)
    {
        if (string.IsNullOrEmpty(itemString) || itemString.Trim().Length == 0)
        {
            return;
        }
        string[] parts = itemString.Trim().Split(':');
        if (parts.Length < 2)
        {
            throw new FormatException("C_Item: \"" + itemString + "\" is not \"type:ItemID:Num\"");
        }
        type = int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
        ItemID = int.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
        Num = parts.Length > 2 && parts[2].Trim().Length > 0
            ? double.Parse(parts[2].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture)
            : 1;
    }
}
