/// <summary>
/// One mystery stone.
/// </summary>
public class C_MysteryStoneInfo
{
    public int id;
    public int level;
    public int stoneID;
    public bool isInLay;
    public int num;
    public int stoneRarity;
}
