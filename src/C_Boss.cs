using System.Collections.Generic;

/// <summary>
/// A world boss. InstanceID -1 means there is no boss.
/// </summary>
public class C_Boss
{
    public int InstanceID;//-1表示没有boss
    public int BossID;
    public int BossType;
    public int Level;
    public long CurHP;
    public int FindPlayerID;
    public string FindPlayerName;
    public long LeaveTime;
    public int KillPlayerID;
    public string KillPlayerName;
    public long KillTime;
    public List<C_Damage> DamageList = new List<C_Damage>();
}
