using System.Collections.Generic;

/// <summary>
/// End state of an arena battle: both formations, HP and scores.
/// </summary>
public class C_ArenaBattleFinalStatus
{
    public double myHP;
    public List<C_RetinueBattleInfo> myFormationList = new List<C_RetinueBattleInfo>();
    public double enemyHP;
    public List<C_RetinueBattleInfo> enemyFormationList = new List<C_RetinueBattleInfo>();
    public int myScore;
    public int enemyScore;
}
