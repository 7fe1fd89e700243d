using System.Collections.Generic;

/// <summary>
/// What the client reports when a stage battle ends.
/// </summary>
public class C_PveBattleRequest
{
    public int StageID;
    public int BlockIndex;
    public double Energy;
    public int Winner;
    public List<C_BattleAction> ActionList = new List<C_BattleAction>();
    public string CheckInfo; //校验信息
    public List<C_KeyPair> MyCurHps = new List<C_KeyPair>(); //我方剩余血量(id, value)
    public List<C_KeyPair> EnemyCurHps = new List<C_KeyPair>(); //敌方剩余血量(id, value)
}
