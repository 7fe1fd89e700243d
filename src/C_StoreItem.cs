/// <summary>
/// Describes one store item: its text, buy limits and time left, Price and OriginalPrice, multi-buy
/// price, status and icon fields. It shares many field names with C_StoreCardBag but has no draw
/// fields or card list.
/// </summary>
public class C_StoreItem
{
    public int ItemID;
    public string Name;
    public string Desc;
    public int BuyNumLeft;
    public long BuyTimeLeft;
    public int RefreshType;
    public int Price;
    public int OriginalPrice;
    public int MultiBuyNum;
    public int MultiBuyPrice;
    public string SalesInfo;
    public int Status;
    public string IconName;
    public string IconBorder;
    public int BgID;
    public int BuyNumTotal;
    public int priority;
}
