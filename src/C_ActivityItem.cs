/// <summary>
/// An item as the activity messages send it (type, id, count).
/// </summary>
public class C_ActivityItem
{
    public int type;
    public int id;
    public double num;

    /// <summary>
    /// The same item as a C_Item, for the item widgets. A new object each call, so changing it
    /// does not touch this one.
    /// </summary>
    public C_Item GetCItemVersion()
    {
        C_Item item = new C_Item();
        item.ItemID = id;
        item.type = type;
        item.Num = num;
        return item;
    }
}
