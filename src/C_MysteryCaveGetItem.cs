/// <summary>
/// Reply to taking an item in the mystery cave.
/// </summary>
public class C_MysteryCaveGetItem
{
    public int result;
    public int itemId;
    public int itemtype;
    public int itemnum;
    public int turnRemain;
    public int dayRemain;
    public double advanceExp;
    public int curLevel;
}
