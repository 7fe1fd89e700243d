using System.Collections.Generic;

/// <summary>
/// Alchemy state: the formulas on offer and the next free refresh time.
/// </summary>
public class C_AlchemyInfo
{
    public List<C_AlchemyFormulaInfo> formulaList = new List<C_AlchemyFormulaInfo>();
    public long nextFreeTime;
}
