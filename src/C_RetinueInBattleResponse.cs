/// <summary>
/// Carries a result code and two pairs of formation and id values, with no logic.
/// </summary>
public class C_RetinueInBattleResponse
{
    public int result;
    public int formatioin;
    public int id;
    public int secondFormation;
    public int secondID;
}
