using System.Collections.Generic;

/// <summary>
/// One alchemy formula: what it raises, by how much, and the items it needs.
/// </summary>
public class C_AlchemyFormulaInfo
{
    public int ID;
    public int increaseType;
    public int increateNum;
    public List<C_Item> needItemList = new List<C_Item>();
}
