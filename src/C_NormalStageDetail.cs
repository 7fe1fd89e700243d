using System.Collections.Generic;

/// <summary>
/// One enemy of a normal stage and its drops.
/// </summary>
public class C_NormalStageDetail
{
    public int process;
    public int enemyID;
    public int enemyPrefixID;
    public List<C_Item> itemlist = new List<C_Item>();
    public int enemyLevel;
    public double gold;
    public double exp;
    public int type;
}
