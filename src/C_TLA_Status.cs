using System.Collections.Generic;

/// <summary>
/// Red-dot counts of the time-limited activities: bigIDList[i] has alertNumList[i].
/// </summary>
public class C_TLA_Status
{
    public List<int> bigIDList = new List<int>();
    public List<int> alertNumList = new List<int>();
    public int alertNum; //总提醒数
}
