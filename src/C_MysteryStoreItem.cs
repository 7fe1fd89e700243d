/// <summary>
/// One slot of the mystery store.
/// </summary>
public class C_MysteryStoreItem
{
    public int index;
    public bool bought;
    public int currency;
    public int price;
    public int type;
    public int id;
    public int num;
}
