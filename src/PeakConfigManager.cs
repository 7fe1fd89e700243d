/*
 * Holds peak-mode skill and buff configs in static collections. Init fills them from loaded tables
 * in a fixed order: active skills, passive skills, then buffs. ReceiveNewData later swaps in
 * replacement rows. Active skills and buffs are keyed by ID. Passive skills sit in a list, with
 * several rows per skill ID, one for each level. The helper methods pick the lowest, highest or
 * currently unlocked level from those rows.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class PeakConfigManager : ProtoBase
{
    public static Dictionary<int, PeakActiveSkillConfig> peakASkillConfigDic = new Dictionary<int, PeakActiveSkillConfig>();
    /// <summary>
    /// A list and not a dictionary, because one skill ID has a row per level. Lookups by ID scan
    /// the whole list.
    /// </summary>
    public static List<PeakPassiveSkillConfig> PeakPSkillConfigList = new List<PeakPassiveSkillConfig>();
    public static Dictionary<int, PeakBuffConfig> PeakBuffConfigDic = new Dictionary<int, PeakBuffConfig>();

    public class PeakActiveSkillConfig
    {
        public int id;                      //技能ID
        public string name;                 //技能名字
        public int useProbability;          //使用概率
        public int particleID;              //施放技能特效
        public int rank;                    //品阶
        public string desc;                 //技能描述
        public int probability;             //概率
        public int skillType;                //技能属性

        /// <summary>
        /// Both useProbability and probability are read from the row's UseProbability.
        /// </summary>
        public PeakActiveSkillConfig(m.PeakASkillConfig s)
        {
            id = s.ID;
            name = s.SkillName;
            useProbability = s.UseProbability;
            particleID = s.ParticleID;
            rank = s.Rank;
            desc = s.SkillDescription;
            probability = s.UseProbability;
            skillType = s.SkillType;
        }

        /// <summary>
        /// Used as the not-found fallback: all ints are 0 and all strings null.
        /// </summary>
        public PeakActiveSkillConfig()
        {
        }
    }

    public class PeakPassiveSkillConfig
    {
        public int uniqueID;
        public int id;             //技能ID
        public int level;                       //出现在巅峰第几层
        public int unlockNeedRank;
        public string name;                 //技能名字
        public string icon;                 //图标
        public string desc;                 //技能描述
        public int attributeType;           //参与技能值域的属性
        public int attributeValue;          //技能加成量
        public int normalAttackChange;      //普通攻击修改数值
        public int activeSkillChange;       //主动技能修改数值

        /// <summary>
        /// normalAttackChange and activeSkillChange are not set here, so they stay 0.
        /// </summary>
        public PeakPassiveSkillConfig(m.PeakPSkillConfig s)
        {
            // Combines ID and level into one number, e.g. ID 12 at level 3 gives 123.
            uniqueID = s.ID * 10 + s.Level;
            id = s.ID;
            level = s.Level;
            unlockNeedRank = s.UnlockNeedRank;
            name = s.Name;
            icon = s.SkillIcon;
            desc = s.description;
            attributeType = s.AttributeType;
            attributeValue = s.AttributeValue;
        }
    }

    public class PeakBuffConfig
    {
        public int id;                          //BUFFID
        public string icon;                 //buff icon
        public string name;                 //显示名称
        public int type;                        //buff类型：0-增益状态，1-减益状态
        public int stayParticleId;              //状态持续附加效果
        public int addOnParticleId;             //附加效果
        public int effectParticleId;            //状态光效

        public PeakBuffConfig(m.PeakBuffConfig s)
        {
            id = s.BuffID;
            icon = s.BuffIcon;
            name = s.BuffName;
            type = s.Type;
            stayParticleId = s.StaySkillParticleID;
            addOnParticleId = s.AddOnSkillParticleID;
            effectParticleId = s.EffectSkillParticleID;
        }

        /// <summary>
        /// Not-found fallback: id and all three particle IDs are -1, while icon and name stay null.
        /// </summary>
        public PeakBuffConfig()
        {
            id = -1;
            stayParticleId = -1;
            addOnParticleId = -1;
            effectParticleId = -1;
        }
    }


    public static void Init()
    {
        ReadASkillData();
        ReadPSkillData();
        ReadBuffData();
    }

    static void ReadASkillData()
    {
        List<m.PeakASkillConfig> pASkillConfigList = LoadPoto<m.PeakASkillConfig>("PeakASkillConfig");
        for (int i = 0; i < pASkillConfigList.Count; ++i)
        {
            m.PeakASkillConfig buf = pASkillConfigList[i];
            PeakActiveSkillConfig peakASkillConfig = new PeakActiveSkillConfig(buf);
            // For a repeated ID the first row read is kept and later ones are dropped, whereas
            // repeated buff IDs make Add throw.
            if (!peakASkillConfigDic.ContainsKey(peakASkillConfig.id))
            {
                peakASkillConfigDic.Add(peakASkillConfig.id, peakASkillConfig);
            }
        }
    }
    static void ReadPSkillData()
    {
        List<m.PeakPSkillConfig> pPSkillConfigList = LoadPoto<m.PeakPSkillConfig>("PeakPSkillConfig");
        for (int i = 0; i < pPSkillConfigList.Count; ++i)
        {
            m.PeakPSkillConfig buf = pPSkillConfigList[i];
            PeakPassiveSkillConfig peakPSkillConfig = new PeakPassiveSkillConfig(buf);
            // Every row is kept, including repeated ID and level pairs.
            PeakPSkillConfigList.Add(peakPSkillConfig);
        }
    }
    static void ReadBuffData()
    {
        List<m.PeakBuffConfig> buffConfigList = LoadPoto<m.PeakBuffConfig>("PeakBuffConfig");
        for (int i = 0; i < buffConfigList.Count; ++i)
        {
            m.PeakBuffConfig buf = buffConfigList[i];
            PeakBuffConfig peakSkillConfig = new PeakBuffConfig(buf);
            PeakBuffConfigDic.Add(peakSkillConfig.id, peakSkillConfig);
        }
    }

    /// <summary>
    /// Logs and returns an empty object, never null, so callers see id 0 and a null name for a
    /// missing skill.
    /// </summary>
    public static PeakActiveSkillConfig GetPeakASkillConfig(int id)
    {
        if (peakASkillConfigDic.ContainsKey(id))
        {
            return peakASkillConfigDic[id];
        }

        Debug.LogError("PeakActiveSkillConfig not found : id = " + id.ToString());
        return new PeakActiveSkillConfig();
    }

    /// <summary>
    /// Builds a new list on every call, in stored order, and returns it empty when no row has the
    /// ID.
    /// </summary>
    public static List<PeakPassiveSkillConfig> GetPeakPSkillConfigs(int id)
    {
        List<PeakPassiveSkillConfig> peakPassiveSkillConfigs = new List<PeakPassiveSkillConfig>();
        for (int i = 0; i < PeakPSkillConfigList.Count; ++i)
        {
            PeakPassiveSkillConfig configI = PeakPSkillConfigList[i];
            if (configI.id == id)
            {
                peakPassiveSkillConfigs.Add(configI);
            }
        }
        return peakPassiveSkillConfigs;
    }

    /// <summary>
    /// Picks the row with the lowest level and returns null if the ID has none. The strict
    /// comparison keeps the first row found among equal levels.
    /// </summary>
    public static PeakPassiveSkillConfig GetTheRetinueFirstPeakPSkillConfig(int skillID)
    {
        PeakPassiveSkillConfig theFirstConfig = null;
        List<PeakPassiveSkillConfig> retinueConfigs = GetPeakPSkillConfigs(skillID);
        foreach (PeakPassiveSkillConfig buf in retinueConfigs)
        {
            if (theFirstConfig == null || theFirstConfig.level > buf.level)
            {
                theFirstConfig = buf;
            }
        }
        return theFirstConfig;
    }

    /// <summary>
    /// Mirror of the lowest-level search: picks the highest level, also null when no rows exist.
    /// </summary>
    public static PeakPassiveSkillConfig GetTheRetinueLastPeakPSkillConfig(int skillID)
    {
        PeakPassiveSkillConfig theLatestConfig = null;
        List<PeakPassiveSkillConfig> retinueConfigs = GetPeakPSkillConfigs(skillID);
        foreach (PeakPassiveSkillConfig buf in retinueConfigs)
        {
            if (theLatestConfig == null || theLatestConfig.level < buf.level)
            {
                theLatestConfig = buf;
            }
        }
        return theLatestConfig;
    }

    /// <summary>
    /// Convenience overload for callers that do not need the next unlock rank.
    /// </summary>
    public static PeakPassiveSkillConfig GetTheRetinueCurrentPeakPSkillConfig(int skillID, int rank)
    {
        int temp;
        return GetTheRetinueCurrentPeakPSkillConfig(skillID, rank, out temp);
    }
    /// <summary>
    /// Sets nextNeedRank to the smallest unlock rank above rank and returns the highest-level row
    /// already unlocked. For example, with levels 1, 2 and 3 needing ranks 0, 5 and 10, rank 6
    /// returns level 2 with nextNeedRank 10, and rank -1 returns null with nextNeedRank 0.
    /// </summary>
    public static PeakPassiveSkillConfig GetTheRetinueCurrentPeakPSkillConfig(int skillID, int rank, out int nextNeedRank)
    {
        nextNeedRank = int.MaxValue;
        PeakPassiveSkillConfig theCurrentConfig = null;
        List<PeakPassiveSkillConfig> retinueConfigs = GetPeakPSkillConfigs(skillID);
        foreach (PeakPassiveSkillConfig buf in retinueConfigs)
        {
            if (buf.unlockNeedRank <= rank)
            {
                if (theCurrentConfig == null || theCurrentConfig.level < buf.level)
                {
                    theCurrentConfig = buf;
                }
            }
            else
            {
                if (buf.unlockNeedRank < nextNeedRank)
                    nextNeedRank = buf.unlockNeedRank;
            }
        }
        // No locked level remains, so rank itself is reported. With the rows above, rank 12 gives
        // level 3 and nextNeedRank 12.
        if (nextNeedRank == int.MaxValue)
            nextNeedRank = rank;
        return theCurrentConfig;
    }

    public static PeakBuffConfig GetPeakBuffConfig(int id)
    {
        if (PeakBuffConfigDic.ContainsKey(id))
        {
            return PeakBuffConfigDic[id];
        }

        Debug.LogError("PeakBuffConfig not found : id = " + id.ToString());
        return new PeakBuffConfig();
    }

    /// <summary>
    /// Scratch values set just before each RemoveAll call and read by IDEqual, because the
    /// predicate takes only the list item.
    /// </summary>
    static int targetID;
    static int targetLevel;

    /// <summary>
    /// A null array leaves that category untouched. Each category first removes every old entry the
    /// incoming rows replace and then adds the new rows. Entries not named in the arrays survive.
    /// Two incoming rows with the same ID make the second Add throw.
    /// </summary>
    public static void ReceiveNewData(m.PeakASkillConfig[] peakASkillConfig, m.PeakPSkillConfig[] peakPSkillConfig, m.PeakBuffConfig[] peakBuffConfig)
    {
        if (peakASkillConfig != null)
        {
            for (int i = 0; i < peakASkillConfig.Length; ++i)
            {
                m.PeakASkillConfig buf = peakASkillConfig[i];
                if (peakASkillConfigDic.ContainsKey(buf.ID))
                {
                    peakASkillConfigDic.Remove(buf.ID);
                }
            }
            for (int i = 0; i < peakASkillConfig.Length; ++i)
            {
                PeakActiveSkillConfig peakASkillConfigData = new PeakActiveSkillConfig(peakASkillConfig[i]);
                peakASkillConfigDic.Add(peakASkillConfigData.id, peakASkillConfigData);
            }
        }

        if (peakPSkillConfig != null)
        {
            for (int i = 0; i < peakPSkillConfig.Length; ++i)
            {
                m.PeakPSkillConfig buf = peakPSkillConfig[i];
                targetID = buf.ID;
                targetLevel = buf.Level;
                // Removes only rows matching both ID and level, so other levels of the same skill
                // stay in the list.
                PeakPSkillConfigList.RemoveAll(IDEqual);
            }
            for (int i = 0; i < peakPSkillConfig.Length; ++i)
            {
                PeakPassiveSkillConfig peakPSkillConfigData = new PeakPassiveSkillConfig(peakPSkillConfig[i]);
                PeakPSkillConfigList.Add(peakPSkillConfigData);
            }
        }

        if (peakBuffConfig != null)
        {
            for (int i = 0; i < peakBuffConfig.Length; ++i)
            {
                m.PeakBuffConfig buf = peakBuffConfig[i];
                if (PeakBuffConfigDic.ContainsKey(buf.BuffID))
                {
                    PeakBuffConfigDic.Remove(buf.BuffID);
                }
            }
            for (int i = 0; i < peakBuffConfig.Length; ++i)
            {
                PeakBuffConfig peakBuffConfigData = new PeakBuffConfig(peakBuffConfig[i]);
                PeakBuffConfigDic.Add(peakBuffConfigData.id, peakBuffConfigData);
            }
        }
    }

    /// <summary>
    /// Predicate for RemoveAll; matches on the pair held in targetID and targetLevel.
    /// </summary>
    static bool IDEqual(PeakPassiveSkillConfig peakPSkillConfig)
    {
        return peakPSkillConfig.id == targetID && peakPSkillConfig.level == targetLevel;
    }
}
