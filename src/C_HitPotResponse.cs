/// <summary>
/// Reply to hitting a pot in the black market.
/// </summary>
public class C_HitPotResponse
{
    public int result;
    public int showPlayerHitId;
    public int npcPotID;
    public C_BlackMarketInfo blackMarket;
}
