/// <summary>
/// One treasure of a plane's treasure lib: who holds it and when it opens.
/// </summary>
public class C_PlaneTreasureInfo
{
    public int id;
    public int playerID;
    public string playerName;
    public int belongID;
    public string belongName;
    public long openTime; //开启时间
}
