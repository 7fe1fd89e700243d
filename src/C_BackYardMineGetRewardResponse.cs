using System.Collections.Generic;

/// <summary>
/// Reply to collecting the backyard mines.
/// </summary>
public class C_BackYardMineGetRewardResponse
{
    public int result;
    public List<C_Item> itemList = new List<C_Item>();
}
