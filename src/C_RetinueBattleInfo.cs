/// <summary>
/// Holds one retinue's formationID and retinueID, a double HP and an isDead flag.
/// </summary>
public class C_RetinueBattleInfo
{
    public int formationID;
    public int retinueID;
    public double HP;
    public bool isDead;
}
