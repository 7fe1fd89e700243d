/*
 * Holds a mainID and a list of C_TLRechargeItem entries that starts empty.
 */
using System.Collections.Generic;

public class C_TLActivityRechargeInfo
{
    public int mainID; //活动id
    public List<C_TLRechargeItem> itemList = new List<C_TLRechargeItem>();
}
