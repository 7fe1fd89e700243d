using System.Collections.Generic;

/// <summary>
/// Summary of a normal stage and its enemies.
/// </summary>
public class C_NormalStageBrief
{
    public int stageID;
    public int stageType;
    public int level;
    public int bossID;
    public double progress;
    public double recentProgress;
    public int difficulty;
    public int rankID;
    public List<C_NormalStageDetail> normalStageDetailList = new List<C_NormalStageDetail>();
    public int result;
    public int recentFightingEnemyID;
}
