using System.Collections.Generic;

/// <summary>
/// Reply to the end of a belief board fight.
/// </summary>
public class C_BeliefFightEndResponse
{
    public int result;
    public C_BeliefGoResult stepInBlock;
    public List<C_Item> itemList = new List<C_Item>();
}
