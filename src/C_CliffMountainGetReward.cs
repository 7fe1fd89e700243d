using System.Collections.Generic;

/// <summary>
/// Reply to collecting cliff mountain rewards.
/// </summary>
public class C_CliffMountainGetReward
{
    public int result;
    public List<C_Item> itemList = new List<C_Item>();
}
