/// <summary>
/// One backyard mine.
/// </summary>
public class C_BackYardMineDetailInfo
{
    public int backyardMineID;
    public int backyardMineType;
    public int level;
    public int curOutputNum;
}
