using System.Collections.Generic;

/// <summary>
/// The card formations and the one used last.
/// </summary>
public class C_Formations
{
    public int LastUsedFormationId;
    public List<C_Formation> Formations = new List<C_Formation>();
}
