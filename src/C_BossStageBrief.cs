using System.Collections.Generic;

/// <summary>
/// Result of a stage boss battle.
/// </summary>
public class C_BossStageBrief
{
    public int stageID;
    public int rankID;
    public int difficulty;
    public int enemyID;
    public int enemyLevel;
    public List<C_Item> itemList = new List<C_Item>();
    public double gold;
    public double exp;
    public int result;
}
