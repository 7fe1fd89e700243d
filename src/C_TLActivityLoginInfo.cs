/*
 * Holds a mainID and a list of C_TLActivityLoginItem entries that starts empty.
 */
using System.Collections.Generic;

public class C_TLActivityLoginInfo
{
    public int mainID;
    public List<C_TLActivityLoginItem> itemList = new List<C_TLActivityLoginItem>();
}
