/// <summary>
/// Carries a productType, a productID and a leftNum count, with no logic.
/// </summary>
public class C_StoreProductRefresh
{
    public int productType;
    public int productID;
    public int leftNum;
}
