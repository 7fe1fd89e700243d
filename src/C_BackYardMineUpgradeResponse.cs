/// <summary>
/// Reply to a backyard mine upgrade.
/// </summary>
public class C_BackYardMineUpgradeResponse
{
    public int result;
    public C_BackYardMineDetailInfo backYardMineDetailInfo;
}
