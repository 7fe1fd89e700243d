/*
 * Loads stage rank rows into a dictionary keyed by rankID and serves them by ID. Each row's
 * ';'-separated list of big stage IDs is parsed piece by piece, and bad pieces are logged and
 * dropped. ReceiveNewData replaces or adds rows received at runtime. A miss is logged and answered
 * with a placeholder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StageRankConfigManager : ProtoBase
{
    public class StageRankConfig
    {
        public int rankID;
        public string icon;
        public string name;
        public List<int> containingBigStageIDList = new List<int>();
        public int difficultyBase;
        public int rebornNeededBase;
        public int difficultyBase_DMode;
        public int rebornTimesNeededBase_DMode;
        public C_Item bonusStarNumRewardItem1;
        public C_Item bonusStarNumRewardItem2;
        public C_Item bonusStarNumRewardItem3;

        public StageRankConfig(m.StageRankConfig s)
        {
            this.rankID = s.RankID;
            this.icon = s.Icon;
            this.name = s.Name;
            containingBigStageIDList = new List<int>();
            // Each piece is converted on its own, and bad ones are logged and skipped, so "1;x;3"
            // gives [1, 3]. An empty column yields one empty piece, so the list ends up empty
            // after one logged error.
            string[] arrayStr = s.ContainingBigStageID.Split(';');
            for (int j = 0; j < arrayStr.Length; j++)
            {
                try
                {
                    int a = Convert.ToInt32(arrayStr[j]);
                    containingBigStageIDList.Add(a);
                }
                catch
                {
                    Debug.LogError("Illegal BigStageID");
                }
            }

            this.difficultyBase = s.DifficultyBase;
            this.rebornNeededBase = s.RebornNeededBase;
            this.difficultyBase_DMode = s.DifficultyBaseDMode;
            this.rebornTimesNeededBase_DMode = s.RebornTimesNeededBaseDMode;
            this.bonusStarNumRewardItem1 = new C_Item(s.BonusStarNumReward1);
            this.bonusStarNumRewardItem2 = new C_Item(s.BonusStarNumReward2);
            this.bonusStarNumRewardItem3 = new C_Item(s.BonusStarNumReward3);

        }

        /// <summary>
        /// Placeholder with rankID -1. The big-stage list is the empty list from its initializer,
        /// and the reward items stay null.
        /// </summary>
        public StageRankConfig()
        {
            this.rankID = -1;
        }

    }

    public static Dictionary<int, StageRankConfig> stageRankConfigDic = new Dictionary<int, StageRankConfig>();


    public static void Init()
    {
        ReadData();
    }


    /// <summary>
    /// Add throws on a repeated rankID, so each rank must appear once in the table, and Init must
    /// not run twice.
    /// </summary>
    static void ReadData()
    {

        List<m.StageRankConfig> stageRankConfigList = LoadPoto<m.StageRankConfig>("StageRankConfig");
        for (int i = 0; i < stageRankConfigList.Count; i++)
        {
            m.StageRankConfig s = stageRankConfigList[i];
            StageRankConfig s0 = new StageRankConfig(s);
            stageRankConfigDic.Add(s0.rankID, s0);
        }
    }

    public static StageRankConfig GetStageRankConfig(int inputRankID)
    {
        if (stageRankConfigDic.ContainsKey(inputRankID))
        {
            return stageRankConfigDic[inputRankID];
        }
        Debug.LogError("GetStageRankConfig failed inputRAnkID = " + inputRankID);
        return new StageRankConfig();
    }

    /// <summary>
    /// Uses two passes: every incoming RankID is removed first, then all rows are rebuilt and
    /// added. A repeated RankID within one batch makes the second Add throw, and a null array
    /// changes nothing.
    /// </summary>
    public static void ReceiveNewData(m.StageRankConfig[] stageRankConfig)
    {
        if (stageRankConfig != null)
        {
            for (int i = 0; i < stageRankConfig.Length; i++)
            {
                m.StageRankConfig s = stageRankConfig[i];
                if (stageRankConfigDic.ContainsKey(s.RankID))
                {
                    stageRankConfigDic.Remove(s.RankID);
                }
            }
            for (int i = 0; i < stageRankConfig.Length; i++)
            {
                StageRankConfig s0 = new StageRankConfig(stageRankConfig[i]);
                stageRankConfigDic.Add(s0.rankID, s0);
            }
        }
    }
}
