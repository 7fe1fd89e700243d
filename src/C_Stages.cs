using System.Collections.Generic;

/// <summary>
/// Stage progress: opened stages, rewards taken, explore counts per small stage.
/// </summary>
public class C_Stages
{
    public int CurrentStageID;
    public int PvPContNum;
    public int PvPDailyContNum;
    public Dictionary<int, int> SmallStageExploreNum = new Dictionary<int, int>(); //小关卡ID -> 探索次数
    public List<int> OpenedStageList = new List<int>();
    public List<int> PvPDailyRewardGotten = new List<int>();
    public List<int> RewardGottenList = new List<int>();
}
