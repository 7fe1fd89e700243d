/// <summary>
/// A player on one side of a contract.
/// </summary>
public class C_ContractPlayerInfo
{
    public int playerID;
    public string playerName;
    public int reborns;
    public int rechargeTimes;
    public int provideDiamond;
    public int contractLevel;
    public bool isContract;
    public long cancelTime;
    public long offLineTime;
    public bool isApproved;
    public int contractID;
    public long signTime;
    public bool inGame;
    public int vipLevel;
}
