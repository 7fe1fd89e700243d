/// <summary>
/// Reply to selling items.
/// </summary>
public class C_ItemSoldResult
{
    public int result;
    public C_IntPair soldInfo;
}
