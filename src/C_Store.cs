/*
 * Holds a StoreType and its CardBags and Items lists, both starting empty.
 */
using System.Collections.Generic;

public class C_Store
{
    public int StoreType;
    public List<C_StoreCardBag> CardBags = new List<C_StoreCardBag>();
    public List<C_StoreItem> Items = new List<C_StoreItem>();
}
