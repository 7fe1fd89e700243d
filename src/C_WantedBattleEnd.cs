/// <summary>
/// End of a wanted-boss fight: boss and player HP as doubles, four C_Item rewards, share flag and
/// kill count.
/// </summary>
public class C_WantedBattleEnd
{
    public int result;
    public int instanceID;
    public int finderID;
    public bool hasShared;
    public double bossCurHp;
    public double playerHp;
    public C_Item attackReward;
    public C_Item attendReward;
    public C_Item killReward;
    public C_Item findReward;
    public int killNum;
}
