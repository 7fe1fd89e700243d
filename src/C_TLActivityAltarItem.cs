/// <summary>
/// Holds an id, beginTime and endTime as strings, and a rewardGotten flag.
/// </summary>
public class C_TLActivityAltarItem
{
    public int id;
    public string beginTime;
    public string endTime;
    public bool rewardGotten;
}
