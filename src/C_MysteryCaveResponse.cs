/// <summary>
/// Reply to a tool upgrade in the mystery cave.
/// </summary>
public class C_MysteryCaveResponse
{
    public int result;
    public C_MysteryCaveInfo mysteryCaveInfo;
    public int upgradeToolType;
    public bool isIncrease;
    public bool isCritical;
    public int increaseValue;
}
