using System.Collections.Generic;

/// <summary>
/// Reply to entering the store: the card bags on sale.
/// </summary>
public class C_EnterStoreResponse
{
    public int result;
    public List<C_CardBagDetail> cardBagDetailList = new List<C_CardBagDetail>();
}
