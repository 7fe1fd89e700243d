/// <summary>
/// Reply to a godhood refresh: the current slot and the new values on offer.
/// </summary>
public class C_GodHoodRefreshReponse
{
    public int result;
    public C_GodHoodInfo godHoodInfo;
    public int idNew;
    public int qualityNew;
    public int attackNew;
    public int HPNew;
    public int recoverNew;
}
