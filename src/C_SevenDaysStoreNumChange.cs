public class C_SevenDaysStoreNumChange
{
    public int day; //进行操作的第几天
    public int itemID; //兑换的物品
    /// <summary>
    /// All three fields are 0 until assigned.
    /// </summary>
    public int currenNum; //已兑换的数量
}
