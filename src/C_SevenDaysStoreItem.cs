public class C_SevenDaysStoreItem
{
    public int id;
    public int day; //几日奖励
    public string title;
    public C_ActivityItem item;
    public int currentNum; //已抢购次数
    /// <summary>
    /// maxNum minus currentNum gives purchases left, e.g. 5 - 2 = 3.
    /// </summary>
    public int maxNum; //可抢购次数
    public int price; //消耗钻石
    public bool bought; //是否已兑换
}
