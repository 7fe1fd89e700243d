/// <summary>
/// Mining state.
/// </summary>
public class C_MineInfo
{
    public int level;
    public int mineTimes;
    public int todayMineTimes;//今日已挖矿次数(服务器totalTimes)
}
