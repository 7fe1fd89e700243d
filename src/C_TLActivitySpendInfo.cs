/*
 * Holds a mainID and a list of C_TLActivitySpendItem entries that starts empty.
 */
using System.Collections.Generic;

public class C_TLActivitySpendInfo
{
    public int mainID;
    public List<C_TLActivitySpendItem> itemList = new List<C_TLActivitySpendItem>();
}
