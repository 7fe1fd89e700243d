using System.Collections.Generic;

/// <summary>
/// Reply to a dial draw.
/// </summary>
public class C_DialGetRewardResult
{
    public int result;
    public List<C_Item> rewardList = new List<C_Item>();
    public int mainID;
    public int acitivityID;
    public List<C_Item> newRewardList = new List<C_Item>();
}
