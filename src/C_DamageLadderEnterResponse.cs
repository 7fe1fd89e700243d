/// <summary>
/// Reply to entering the damage ladder.
/// </summary>
public class C_DamageLadderEnterResponse
{
    public int result;
    public int bossID;
    public double damage;
    public int rank;
}
