/// <summary>
/// Reply to the end of a damage ladder battle.
/// </summary>
public class C_DamageLadderEndResponse
{
    public int result;
    public double damage;
    public int rank;
}
