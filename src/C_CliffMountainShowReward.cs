using System.Collections.Generic;

/// <summary>
/// Cliff mountain rewards waiting to be collected.
/// </summary>
public class C_CliffMountainShowReward
{
    public List<C_Item> itemList = new List<C_Item>();
}
