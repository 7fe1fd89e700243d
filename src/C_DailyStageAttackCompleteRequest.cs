using System.Collections.Generic;

/// <summary>
/// What the client reports when a daily stage battle ends.
/// </summary>
public class C_DailyStageAttackCompleteRequest
{
    public int ActivityID;
    public int Difficulty;
    public double Energy;
    public int FormationID;
    public int Winner;
    public List<C_BattleAction> ActionList = new List<C_BattleAction>();
    public List<C_KeyPair> MyCurHps = new List<C_KeyPair>(); //我方剩余血量(id, value)
    public List<C_KeyPair> EnemyCurHps = new List<C_KeyPair>(); //敌方剩余血量(id, value)
}
