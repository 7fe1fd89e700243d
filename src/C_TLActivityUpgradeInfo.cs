/*
 * Holds a mainID and a list of C_TLActivityUpgradeItem entries that starts empty.
 */
using System.Collections.Generic;

public class C_TLActivityUpgradeInfo
{
    public int mainID;
    public List<C_TLActivityUpgradeItem> itemList = new List<C_TLActivityUpgradeItem>();
}
