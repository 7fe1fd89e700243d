using System.Collections.Generic;

/// <summary>
/// Hegemony event state. Only Result is set unless it is RR_SUCCESS.
/// </summary>
public class C_HegemonyEventStatus
{
    public int Result;
    public int Level;
    public int LastLevel;
    public int Land;
    public int Tax;
    public int DefendFormationId;
    public long ProtectEndTime;
    public int LandGrowValue;
    public float TaxRate;
    public int MaxTax;
    public long NextGetTaxTime;
    public int NextLevelRequireLandNum;
    //本地时间(毫秒)，到时重新拉取状态
    public long RefreshTime;
    public List<C_HegemonyOpponent> OpponentList = new List<C_HegemonyOpponent>();
}
