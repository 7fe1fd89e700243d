/*
 * Wraps a list of C_TLActivityAltarItem entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_TLActivityAltarInfo
{
    public List<C_TLActivityAltarItem> itemList = new List<C_TLActivityAltarItem>();
}
