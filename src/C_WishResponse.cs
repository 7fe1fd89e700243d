/*
 * Result of a wish: item id, stone and diamond amounts, item, charge and total times, and new
 * ranks listed by item.
 */
using System.Collections.Generic;

public class C_WishResponse
{
    public int result;
    public int itemID;
    public int stone;
    public int diamond;
    public int itemTimes;
    public int chargeTimes;
    public int itemTotalTimes;
    public List<int> newItemIDList = new List<int>(); //新排名的物品ID
    public List<int> newItemRankList = new List<int>(); //与 newItemIDList 对应的排名
}
