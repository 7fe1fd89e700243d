/// <summary>
/// A goods slot of a special store or of the black market.
/// </summary>
public class C_SecretStoreItem
{
    public int storeItemID; //商店条目ID
    public int num;
    public int type;
    public int relatedItemID; //对应的物品ID
    public int costType; //0 为NPC出售
    public bool isSold; //是否已售出
    public long cost;
    public int relicPosition;
    public int relicStar;
    public int relicType;
    public int relicPrice;
    public int relicRank;
}
