using System.Collections.Generic;

/// <summary>
/// Reply to buying a card bag.
/// </summary>
public class C_BuyCardBagResult
{
    public int result;
    public int productID;
    public int buyNumLeft;
    public List<int> cardIDList = new List<int>();
}
