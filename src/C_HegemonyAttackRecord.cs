/// <summary>
/// One hegemony attack.
/// </summary>
public class C_HegemonyAttackRecord
{
    public int AttackerId;
    public string AttackerName;
    public int AttackType;
    public int Result;
    public int LoseValue;
    public long AttackTime;
}
