using System.Collections.Generic;

/// <summary>
/// Contract activity: the player's master contract and the followers under contract.
/// </summary>
public class C_ActivityContractInfo
{
    public int contractID;
    public C_ContractPlayerInfo myMasterInfo;
    public List<C_ContractPlayerInfo> mySlaveInfoList = new List<C_ContractPlayerInfo>();
    public int contractLevel;
    public int contractExp;
    public int contractTotalExp;
    public float returningValue;
    public long cancelTime;
    public int mainID;
    public string name;
    public int mainReturnValue;//返利
}
