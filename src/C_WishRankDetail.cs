/// <summary>
/// Wish ranking row: rank, item id, server-wide wish count and own count.
/// </summary>
public class C_WishRankDetail
{
    public int rank;
    public int itemID;
    public int totalServerWishedTimes;
    public int myNum;
}
