/*
 * Holds chapter ("big") and stage ("small") configuration loaded from two tables, plus a flat
 * sequence of combined big/small IDs derived from them. Big stages are kept both in a dictionary
 * by ID and in a list that is scanned to find which big stage holds a given small stage. Both of
 * these and the sequence are updated together at load time, and again when ReceiveNewData applies
 * entries sent at runtime. All lookups log a miss and return a placeholder rather than null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StageConfigManager : ProtoBase
{
    public class BigStageConfig
    {
        public int ID;// 大关卡ID，1开始连续编号
        public string name;// 暂定 n章
        public int difficulty;//难度系数
        public int RebornNeededBonus;//额外的重生次数要求
        public List<int> containingSmallStageList = new List<int>(); //只有前面的SID会受到RebornNeededBonus的影响
        public int starNumThreshold1;
        public int starNumThreshold2;
        public int starNumThreshold3;
        public int bossID_DMode;//决斗场特有

        /// <summary>
        /// ContainingSmallStageID is a ';'-separated list of IDs, so "1;2;3" gives [1, 2, 3].
        /// int.Parse throws on an empty or non-numeric piece, so an empty column stops the load.
        /// </summary>
        public BigStageConfig(m.BigStageConfig s)
        {
            ID = s.ID;
            name = s.Name;
            difficulty = s.Difficulty;
            RebornNeededBonus = s.RebornNeededBonus;
            string[] smallStageList = s.ContainingSmallStageID.Split(';');
            for (int i = 0; i < smallStageList.Length; i++)
            {
                containingSmallStageList.Add(int.Parse(smallStageList[i]));
            }
            starNumThreshold1 = s.StarNumThreshold1;
            starNumThreshold2 = s.StarNumThreshold2;
            starNumThreshold3 = s.StarNumThreshold3;
            bossID_DMode = s.BossIDDmode;
        }

        /// <summary>
        /// Placeholder for misses, with ID -1 and a single small stage 1, so code that loops over
        /// containingSmallStageList still gets one element.
        /// </summary>
        public BigStageConfig()
        {
            this.ID = -1;
            this.name = string.Empty;
            this.difficulty = 0;
            this.containingSmallStageList = new List<int>();
            this.containingSmallStageList.Add(1);
        }

    }

    public class SmallStageConfig
    {
        public int ID;
        public string name;
        public string terrain;
        public List<int> availableEnemyIDList = new List<int>(); //该 小关卡中， 至多能够随机到这个数组里 8个元素的怪物类型
        public int progress;//进度
        public int monsterLevel;
        public int bossID;
        public int challengeTimes;
        public int challengeTimes_DMode=3;
        public int relatedDropGroupID;//胜利后所属的物品掉落组id
        public bool canDropEnergy;

        /// <summary>
        /// canDropEnergy is true only when the column is exactly 1, and challengeTimes_DMode is set
        /// to 3 whatever the row contains.
        /// </summary>
        public SmallStageConfig(m.SmallStageConfig s)
        {
            this.ID = s.ID;
            this.name = s.Name;
            this.terrain = s.Terrain;
            this.availableEnemyIDList = new List<int>();
            // Convert.ToInt32 throws FormatException on an empty or non-numeric piece, so the
            // enemy list column must contain only numbers.
            string[] availableEnemyIDStringList = s.availableEnemyIDList.Split(';');
            for (int i = 0; i < availableEnemyIDStringList.Length; i++)
            {
                availableEnemyIDList.Add(Convert.ToInt32(availableEnemyIDStringList[i]));
            }
            this.progress = s.Progress;
            this.monsterLevel = s.MonsterLevel;
            this.bossID = s.BossID;
            this.challengeTimes = s.ChallengeTimes;
            this.challengeTimes_DMode = 3;
            this.relatedDropGroupID = s.RelatedDropGroupID;
            this.canDropEnergy = s.CanDropEnergy == 1 ? true : false;

        }

        /// <summary>
        /// Placeholder with ID -1 and fixed fallback values. Its availableEnemyIDList stays the
        /// empty list from the field initializer.
        /// </summary>
        public SmallStageConfig()
        {
            this.ID = -1;
            this.name = string.Empty;
            this.terrain = string.Empty;
            this.progress = 10;
            this.monsterLevel = 1;
            this.bossID = 1;
            this.challengeTimes = 5;
            this.challengeTimes_DMode = 3;
            this.relatedDropGroupID = 1;
            this.canDropEnergy = false;
        }

    }

    /// <summary>
    /// Holds the same BigStageConfig objects as bigStageConfigDic, in insertion order, for
    /// GetBigStageConfigWithSmallStageID's scan. Both must be changed together.
    /// </summary>
    public static List<BigStageConfig> bigStageConfigList = new List<BigStageConfig>();

    public static Dictionary<int, BigStageConfig> bigStageConfigDic = new Dictionary<int, BigStageConfig>();
    public static Dictionary<int, SmallStageConfig> smallStageConfigDic = new Dictionary<int, SmallStageConfig>();

    /// <summary>
    /// Combined IDs that BuildLongIDSequence rebuilds after every load or update.
    /// </summary>
    public static List<int> longIDSequenceList = new List<int>();

     public static void Init()
    {
        ReadData();
    }


    /// <summary>
    /// Big stages go into both the dictionary and the list. The long-ID sequence is built last
    /// because it reads the finished bigStageConfigDic. Add throws on repeated IDs.
    /// </summary>
    static void ReadData()
    {
        List<m.BigStageConfig> bigStageConfigList0 = LoadPoto<m.BigStageConfig>("BigStageConfig");
        for (int i = 0; i < bigStageConfigList0.Count; i++)
        {
            m.BigStageConfig s = bigStageConfigList0[i];
            BigStageConfig s0 = new BigStageConfig(s);
            bigStageConfigDic.Add(s0.ID, s0);
            bigStageConfigList.Add(s0);
        }
        List<m.SmallStageConfig> smallStageConfigList = LoadPoto<m.SmallStageConfig>("SmallStageConfig");
        for (int i = 0; i < smallStageConfigList.Count; i++)
        {
            m.SmallStageConfig s = smallStageConfigList[i];
            SmallStageConfig r = new SmallStageConfig(s);
            smallStageConfigDic.Add(r.ID, r);
        }
        BuildLongIDSequence();
    }

    /// <summary>
    /// Encodes each big/small pair as bigID * 100 + smallID, so big stage 3 holding small stage 7
    /// gives 307, in bigStageConfigDic's enumeration order. The encoding stays unambiguous only
    /// while small IDs are below 100: 1*100+105 and 2*100+5 both give 205.
    /// </summary>
    static void BuildLongIDSequence()
    {
        longIDSequenceList.Clear();
        foreach (var pair in bigStageConfigDic)
        {
            for (int j = 0; j < pair.Value.containingSmallStageList.Count; j++)
            {
                int longID = pair.Value.ID * 100 + pair.Value.containingSmallStageList[j];
                longIDSequenceList.Add(longID);
            }
        }
    }

    public static BigStageConfig GetBigStageConfig(int ID)
    {
        if (bigStageConfigDic.ContainsKey(ID))
        {
            return bigStageConfigDic[ID];
        }
        Debug.LogError("GetBigStageConfig failed ID = " + ID);
        return new BigStageConfig();
    }

    public static SmallStageConfig GetSmallStageConfig(int ID)
    {
        if (smallStageConfigDic.ContainsKey(ID))
        {
            return smallStageConfigDic[ID];
        }
        Debug.LogError("GetSmallStageConfig ID = " + ID);
        return new SmallStageConfig();
    }

    /// <summary>
    /// Scans big stages in list order and returns the first one whose list contains the small ID. A
    /// miss logs and returns the placeholder, whose list contains only 1.
    /// </summary>
    public static BigStageConfig GetBigStageConfigWithSmallStageID(int inputSmallStageID)
    {
        for (int i = 0; i < bigStageConfigList.Count; i++)
        {
            for (int j = 0; j < bigStageConfigList[i].containingSmallStageList.Count; j++)
            {
                if (bigStageConfigList[i].containingSmallStageList[j] == inputSmallStageID)
                {
                    return bigStageConfigList[i];
                }
            }
        }
        Debug.LogError("GetBigStageConfigWithSmallStageID failed inputSmallStageID = " + inputSmallStageID);
        return new BigStageConfig();
    }

    /// <summary>
    /// Replaces or adds stage entries received at runtime. Every incoming ID is removed from the
    /// collections before any entry is added back, so this works whether or not the ID existed, and
    /// replaced big stages move to the end of bigStageConfigList. A repeated ID within one batch
    /// makes the second Add throw. Either array may be null to leave that kind of stage untouched.
    /// </summary>
    public static void ReceiveNewData(m.BigStageConfig[] bigStageConfig, m.SmallStageConfig[] smallStageConfig)
    {
        if (bigStageConfig != null)
        {
            for (int i = 0; i < bigStageConfig.Length; i++)
            {
                m.BigStageConfig s = bigStageConfig[i];
                if (bigStageConfigDic.ContainsKey(s.ID))
                {
                    bigStageConfigDic.Remove(s.ID);
                }
                // targetID must be set before RemoveAll, because IDEqual reads it from this static
                // field.
                targetID = s.ID;
                bigStageConfigList.RemoveAll(IDEqual);
            }
            for (int i = 0; i < bigStageConfig.Length; i++)
            {
                BigStageConfig s0 = new BigStageConfig(bigStageConfig[i]);
                bigStageConfigDic.Add(s0.ID, s0);
                bigStageConfigList.Add(s0);
            }
        }

        if (smallStageConfig != null)
        {
            for (int i = 0; i < smallStageConfig.Length; i++)
            {
                m.SmallStageConfig r = smallStageConfig[i];
                if (smallStageConfigDic.ContainsKey(r.ID))
                {
                    smallStageConfigDic.Remove(r.ID);
                }
            }
            for (int i = 0; i < smallStageConfig.Length; i++)
            {
                SmallStageConfig r0 = new SmallStageConfig(smallStageConfig[i]);
                smallStageConfigDic.Add(r0.ID, r0);
            }
        }
        // Runs after both updates, so the sequence reflects the new big stage lists.
        BuildLongIDSequence();
    }

    /// <summary>
    /// Scratch value read by the IDEqual predicate; it is meaningful only right after
    /// ReceiveNewData assigns it.
    /// </summary>
    static int targetID;
    static bool IDEqual(BigStageConfig bigStageConfig)
    {
        return bigStageConfig.ID == targetID;
    }
}
