using System.Collections.Generic;

/// <summary>
/// What the backyard mines hold now, and when they can next be collected.
/// </summary>
public class C_BackYardMineShowRewardResponse
{
    public List<C_Item> itemList = new List<C_Item>();
    public long nextGetMineTime;
}
