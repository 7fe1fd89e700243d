/*
 * Carries a result code, the stage, rank and boss ids, counts, double gold and exp, and an
 * itemList that starts empty.
 */
using System.Collections.Generic;

public class C_StageBossClearResult
{
    public int stageID;
    public int rankID;
    public int result;
    public int battleTimes;
    public int bossID;
    public int bossLevel;
    public double gold;
    public double exp;
    public int stageTimes;
    public List<C_Item> itemList = new List<C_Item>();
}
