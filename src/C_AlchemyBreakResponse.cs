/// <summary>
/// Reply to an alchemy break of a weapon.
/// </summary>
public class C_AlchemyBreakResponse
{
    public int result;
    public int curBreakRank;
    public int weaponID;
}
