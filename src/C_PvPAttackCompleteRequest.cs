using System.Collections.Generic;

/// <summary>
/// What the client reports when a PvP attack ends.
/// </summary>
public class C_PvPAttackCompleteRequest
{
    public int BattleType;
    public int AttackType;
    public int FormationID;
    public int OpponentIndex;
    public int Winner;
    public List<C_BattleAction> ActionList = new List<C_BattleAction>();
    public string CheckInfo; //校验信息
}
