/// <summary>
/// A note of something that happened to a world boss: its kind (Type), the player, the damage
/// and the HP left.
/// </summary>
public class C_BossNote
{
    public int Type;
    public int InstanceID;
    public int PlayerID;
    public string PlayerName;
    public long Damage;
    public long RemainHP;
    public C_Boss BossInfo;
}
