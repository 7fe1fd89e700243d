/// <summary>
/// Counts of monsters killed, by kind.
/// </summary>
public class C_MonsterKillInfo
{
    public int monsterNum;
    public int eliteMonsterNum;
    public int bossNum;
}
