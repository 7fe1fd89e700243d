using System.Collections.Generic;

/// <summary>
/// The seckill activity and its goods.
/// </summary>
public class C_TLSecKillInfo
{
    public int mainID;
    public List<C_TLSecKillItem> itemList = new List<C_TLSecKillItem>();
    public string startTime;
    public string endTime;
}
