using System.Collections.Generic;

/// <summary>
/// Single-recharge activity and its entries.
/// </summary>
public class C_ActivitySingleChargeInfo
{
    public int mainID; //活动id
    public List<C_ActivitySingleChargeItem> singleChargeItemList = new List<C_ActivitySingleChargeItem>();
}
