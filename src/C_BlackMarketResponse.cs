/// <summary>
/// Reply to a black market refresh.
/// </summary>
public class C_BlackMarketResponse
{
    public int result;
    public C_BlackMarketInfo blackMarket;
}
