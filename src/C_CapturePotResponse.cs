/// <summary>
/// Reply to a capture in the black market.
/// </summary>
public class C_CapturePotResponse
{
    public int result;
    public int showCaptureId;
    public C_BlackMarketInfo blackMarket;
}
