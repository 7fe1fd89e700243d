/// <summary>
/// Holds an id, consume, lowest, highest and showLowest values, string times and VIPLevelNeeded.
/// </summary>
public class C_TLActivityCubeItem
{
    public int id;
    public int consume;
    public int lowest;
    public int highest;
    public int showLowest;
    public string startTime;
    public string endTime;
    public int VIPLevelNeeded;
}
