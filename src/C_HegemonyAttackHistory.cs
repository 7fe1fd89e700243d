using System.Collections.Generic;

/// <summary>
/// Hegemony attack history.
/// </summary>
public class C_HegemonyAttackHistory
{
    public List<C_HegemonyAttackRecord> List = new List<C_HegemonyAttackRecord>();
}
