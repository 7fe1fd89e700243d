/// <summary>
/// Summary of a world boss.
/// </summary>
public class C_BossBrief
{
    public int InstanceID;
    public int BossID;
    public int Level;
    public string FinderName;
    public long CurHP;
    public long LeaveTime;
    public bool Attacked;
    public long KillTime;
}
