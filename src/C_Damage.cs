/// <summary>
/// One player's damage on a boss.
/// </summary>
public class C_Damage
{
    public int PlayerID;
    public string PlayerName;
    public long Damage;
}
