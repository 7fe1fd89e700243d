/*
 * Wraps a list of C_SevenDaysTargetItem entries that starts empty rather than null.
 */
using System.Collections.Generic;

public class C_SevenDaysReachInfo
{
    public List<C_SevenDaysTargetItem> itemList = new List<C_SevenDaysTargetItem>();
}
