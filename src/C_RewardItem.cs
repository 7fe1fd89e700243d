/// <summary>
/// One entry of a server reward. Type says what kind of thing it is; ID and Num the item and
/// how many.
/// </summary>
public class C_RewardItem
{
    public REWARD_ITEM_TYPE Type;
    public int ID;
    public double Num;
    public int Level;
    public C_Card CardFromMarket; //从市场获得的卡牌

    /// <summary>
    /// The same reward as a plain C_Item, for the widgets that show items. As with items built
    /// from the server, a type of 0 or less is taken from the item table (-1 when the item is
    /// not in it).
    /// </summary>
    public C_Item GetCItemVersion()
    {
        C_Item item = new C_Item();
        item.ItemID = ID;
        item.Num = Num;
        item.type = (int)Type;
        if (item.type <= 0)
        {
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(ID);
            item.type = itemConfig.ID != -1 ? itemConfig.itemType : -1;
        }
        return item;
    }
}
