using System.Collections.Generic;

/// <summary>
/// Reply to a grand secret place battle; only result is set unless it is 0.
/// </summary>
public class C_BattleGreatSPResponse
{
    public int result;
    public C_GrandSecretInfo grandSecretInfo;
    public bool isWin;//服务器发1为胜利
    public C_ArenaBattleInfo battleInfo;
    public C_OpponentInfo opponentInfo;
    public List<C_Item> rewardItems = new List<C_Item>();
}
