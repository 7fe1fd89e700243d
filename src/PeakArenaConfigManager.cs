/*
 * Loads the boss table for the arena into a static dictionary keyed by rank ID. Init fills it
 * once. GetPeakBossConfig then looks entries up, logging an error and returning null for a missing
 * rank.
 */
using System.Collections.Generic;
using UnityEngine;

public class PeakArenaConfigManager : ProtoBase
{
    public static Dictionary<int, PeakBossConfig> peakBossConfigDic = new Dictionary<int, PeakBossConfig>();

    public class PeakBossConfig
    {
        public int rankID;
        public double commondBTPR;
        public int RelatedPeakMonsterGroupID;

        public PeakBossConfig(m.PeakBossConfig s)
        {
            rankID = s.RankID;
            commondBTPR = s.CommendBTPR;
            RelatedPeakMonsterGroupID = s.RelatedPeakMonsterGroupID;
        }
    }

    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.PeakBossConfig> peakBossConfigList = LoadPoto<m.PeakBossConfig>("PeakBossConfig");
        for (int i = 0; i < peakBossConfigList.Count; ++i)
        {
            m.PeakBossConfig buf = peakBossConfigList[i];
            PeakBossConfig peakBossConfig = new PeakBossConfig(buf);
            // A repeated RankID in the table makes Add throw and stops the load.
            peakBossConfigDic.Add(peakBossConfig.rankID, peakBossConfig);
        }
    }

    /// <summary>
    /// Unlike the newbie getters, this one returns null and not a default, so callers must check
    /// the result.
    /// </summary>
    public static PeakBossConfig GetPeakBossConfig(int ID)
    {
        if (peakBossConfigDic.ContainsKey(ID))
        {
            return peakBossConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetPeakBossConfig failed ID = " + ID.ToString());
            return null;
        }
    }
}
