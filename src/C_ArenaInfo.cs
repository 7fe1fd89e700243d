using System.Collections.Generic;

/// <summary>
/// Arena state: rank, counters, opponents and the arena formation.
/// </summary>
public class C_ArenaInfo
{
    public int rank;
    public int refreshTimes;
    public int buyTimes;
    public List<C_OpponentInfo> opponentList = new List<C_OpponentInfo>();
    public int winBattleTimes;
    public bool isBattleFirst;
    public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();
}
