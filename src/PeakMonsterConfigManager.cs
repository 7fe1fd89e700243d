/*
 * Loads two monster tables for peak mode, one of individual monsters and one of monster groups,
 * each into a static dictionary keyed by its ID. Init reads monsters first and then groups. Both
 * getters log an error and return null for an unknown ID, so callers must check the result.
 */
using System.Collections.Generic;
using UnityEngine;


public class PeakMonsterConfigManager : ProtoBase
{
    /// <summary>
    /// Shared by all callers, and the getters return these stored objects themselves.
    /// </summary>
    public static Dictionary<int, PeakMonsterConfig> peakMonsterConfigDic = new Dictionary<int, PeakMonsterConfig>();
    public static Dictionary<int, PeakMonsterGroupConfig> peakMonsterGroupConfigDic = new Dictionary<int, PeakMonsterGroupConfig>();

    public class PeakMonsterConfig
    {
        public int id;  //怪物的唯一ID
        public string name;     //怪物的名字
        public string portrait; //头像
        public string prefab;   //怪物的模型
        /// <summary>
        /// Float taken straight from the row's Scale value.
        /// </summary>
        public float prefabScale;    //怪物的模型缩放值

        public PeakMonsterConfig(m.PeakMonsterConfig s)
        {
            id = s.ID;
            name = s.Name;
            portrait = s.Portrait;
            prefab = s.Prefab;
            prefabScale = s.Scale;
        }
    }

    public class PeakMonsterGroupConfig
    {
        public int id;
        public string icon;

        public PeakMonsterGroupConfig(m.PeakMonsterGroupConfig s)
        {
            id = s.ID;
            icon = s.Icon;
        }
    }

    public static void Init()
    {
        // Must run once. A second call re-adds existing IDs, and Dictionary.Add throws on a
        // repeated key.
        ReadDataForMonster();
        ReadDataForGroup();
    }

    static void ReadDataForMonster()
    {
        List<m.PeakMonsterConfig> peakMonsterList = LoadPoto<m.PeakMonsterConfig>("PeakMonsterConfig");
        for (int i = 0; i < peakMonsterList.Count; ++i)
        {
            m.PeakMonsterConfig buf = peakMonsterList[i];
            PeakMonsterConfig peakMonsterConfig = new PeakMonsterConfig(buf);
            // A repeated ID in the monster table throws here, and the group table is then never
            // read.
            peakMonsterConfigDic.Add(peakMonsterConfig.id, peakMonsterConfig);
        }
    }

    static void ReadDataForGroup()
    {
        List<m.PeakMonsterGroupConfig> peakMonsterList = LoadPoto<m.PeakMonsterGroupConfig>("PeakMonsterGroupConfig");
        for (int i = 0; i < peakMonsterList.Count; ++i)
        {
            m.PeakMonsterGroupConfig buf = peakMonsterList[i];
            PeakMonsterGroupConfig peakMonsterGroupConfig = new PeakMonsterGroupConfig(buf);
            peakMonsterGroupConfigDic.Add(peakMonsterGroupConfig.id, peakMonsterGroupConfig);
        }
    }

    /// <summary>
    /// Does not build a fallback object, so the caller handles null.
    /// </summary>
    public static PeakMonsterConfig GetPeakMonsterConfig(int ID)
    {
        if (peakMonsterConfigDic.ContainsKey(ID))
        {
            return peakMonsterConfigDic[ID];
        }
        else
        {
            Debug.LogError("PeakMonsterConfig failed ID = " + ID.ToString());
            return null;
        }
    }
    /// <summary>
    /// Same contract as the monster lookup, keyed by group ID.
    /// </summary>
    public static PeakMonsterGroupConfig GetPeakMonsterGroupConfig(int ID)
    {
        if (peakMonsterGroupConfigDic.ContainsKey(ID))
        {
            return peakMonsterGroupConfigDic[ID];
        }
        else
        {
            Debug.LogError("PeakMonsterGroupConfig failed ID = " + ID.ToString());
            return null;
        }
    }
}
