/*
 * Loads three configuration tables (rules, rule levels and realms) into static dictionaries and
 * serves lookups from them. Init must run once before any getter is used, because the getters only
 * read what ReadData filled in. Rules are keyed by ruleID, levels by ruleLevel and realms by
 * realmLevel. Each getter logs a miss, and the rule and realm getters return a fresh placeholder
 * instead of null. The rule-level getter instead falls back to the highest level seen during
 * loading.
 */
using System.Collections.Generic;
using UnityEngine;

public class RuleAndRealmConfigManager : ProtoBase
{

    /// <summary>
    /// One rule row. The parameterless constructor builds the placeholder that GetRuleConfig
    /// returns on a miss, which can be recognised by ruleID -1 and levelUpNeedFruitID -1.
    /// </summary>
    public class RuleConfig
    {
        public int ruleID;
        public string ruleName;
        public string attributeName;
        public int attributeTypeID;//0:无属性 1:力量 2:敏捷 3:智力 4:意志 5:精神 6: 体力 7:所有属性
        public int levelUpNeedFruitID;

        public RuleConfig(m.RuleConfig s)
        {
            this.ruleID = s.RuleID;
            this.ruleName = s.RuleName;
            this.attributeName = s.AttributeName;
            this.attributeTypeID = s.AttributeTypeID;
            this.levelUpNeedFruitID = s.LevelUpNeedFruitID;
        }

        public RuleConfig()
        {
            this.ruleID = -1;
            this.ruleName = string.Empty;
            this.attributeName = string.Empty;
            this.attributeTypeID = 0;
            this.levelUpNeedFruitID = -1;
        }

    }


    /// <summary>
    /// Per-level values keyed by ruleLevel alone, so one entry serves every rule at that level.
    /// effectValue is copied from the row's Value field.
    /// </summary>
    public class RuleLevelConfig
    {
        public int ruleLevel;
        public float effectValue;
        public int upgradeNeedRealmLevel;
        public int randomTalentNumNeeded;

        public RuleLevelConfig(m.RuleLevelConfig s)
        {
            this.ruleLevel = s.ruleLevel;
            this.effectValue = s.Value;
            this.upgradeNeedRealmLevel = s.UpgradeNeedRealmLevel;
            this.randomTalentNumNeeded = s.RandomTalentNumNeeded;
        }

        /// <summary>
        /// Placeholder with ruleLevel -1. GetRuleLevelConfig returns only dictionary entries, so it
        /// never hands out this object.
        /// </summary>
        public RuleLevelConfig()
        {
            this.ruleLevel = -1;
            this.effectValue = 0.0f;
            this.upgradeNeedRealmLevel = 0;
            this.randomTalentNumNeeded = 0;
        }

    }

    /// <summary>
    /// Realm row keyed by realmLevel. The placeholder has realmLevel 0 and every number zero, so a
    /// miss cannot be told from a real level-0 row by realmLevel alone.
    /// </summary>
    public class RealmConfig
    {
        public int realmLevel;
        public string realmName;
        public int starNum;
        public float attributeValue;
        public float HPValue;
        public int ruleNumNeeded;
        public int ruleLevelNeeded;
        public int playerRebornTimesNeeded;

        public RealmConfig(m.RealmConfig s)
        {
            this.realmLevel = s.RealmLevel;
            this.realmName = s.RealmName;
            this.starNum = s.StarNum;
            this.attributeValue = s.AttributeValue;
            this.HPValue = s.HPValue;
            this.ruleNumNeeded = s.RuleNumNeeded;
            this.ruleLevelNeeded = s.RuleLevelNeeded;
            this.playerRebornTimesNeeded = s.PlayerRebornTimesNeeded;
        }

        public RealmConfig()
        {
            this.realmLevel = 0;
            this.realmName = string.Empty;
            this.starNum = 0;
            this.attributeValue = 0;
            this.HPValue = 0;
            this.ruleNumNeeded = 0;
            this.ruleLevelNeeded = 0;
            this.playerRebornTimesNeeded = 0;
        }
    }

    public static Dictionary<int, RuleConfig> ruleConfigDic = new Dictionary<int, RuleConfig>();
    /// <summary>
    /// Highest ruleLevel seen by ReadData, used as GetRuleLevelConfig's fallback key. It starts at
    /// 0, so levels 1..10 leave it at 10, and it stays 0 if no level is positive.
    /// </summary>
    static int ruleLevelMaxValue = 0;
    public static Dictionary<int, RuleLevelConfig> ruleLevelConfigDic = new Dictionary<int, RuleLevelConfig>();
    public static Dictionary<int, RealmConfig> realmConfigDic = new Dictionary<int, RealmConfig>();


    public static void Init()
    {
        ReadData();
    }


    /// <summary>
    /// Fills the three dictionaries from their tables, one after another. Dictionary.Add throws
    /// ArgumentException on a repeated key, so a duplicate ID in any table stops loading, and so
    /// does a second Init call, because nothing is cleared first.
    /// </summary>
    static void ReadData()
    {
        List<m.RuleConfig> ruleConfigList = LoadPoto<m.RuleConfig>("RuleConfig");
        for (int i = 0; i < ruleConfigList.Count; i++)
        {
            m.RuleConfig s = ruleConfigList[i];
            RuleConfig r = new RuleConfig(s);
            ruleConfigDic.Add(r.ruleID, r);
        }
        List<m.RuleLevelConfig> ruleLevelConfigList = LoadPoto<m.RuleLevelConfig>("RuleLevelConfig");
        for (int i = 0; i < ruleLevelConfigList.Count; i++)
        {
            m.RuleLevelConfig s = ruleLevelConfigList[i];
            RuleLevelConfig r = new RuleLevelConfig(s);
            ruleLevelConfigDic.Add(r.ruleLevel, r);

            if (r.ruleLevel > ruleLevelMaxValue)
            {
                ruleLevelMaxValue = r.ruleLevel;
            }
        }
        List<m.RealmConfig> realmConfigList = LoadPoto<m.RealmConfig>("RealmConfig");
        for (int i = 0; i < realmConfigList.Count; i++)
        {
            m.RealmConfig s = realmConfigList[i];
            RealmConfig r = new RealmConfig(s);
            realmConfigDic.Add(r.realmLevel, r);
        }
    }

    /// <summary>
    /// On a miss this logs and builds a new placeholder on every call rather than returning null.
    /// Callers can check for ruleID -1 to detect the miss.
    /// </summary>
    public static RuleConfig GetRuleConfig(int ruleID)
    {
        if (ruleConfigDic.ContainsKey(ruleID))
        {
            return ruleConfigDic[ruleID];
        }
        Debug.LogError("GetRuleConfig failed ruleID = " + ruleID);
        return new RuleConfig();
    }

    /// <summary>
    /// Unlike the other getters, a miss falls back to the highest configured level. Asking for
    /// level 15 when levels run 1..10 logs an error and returns level 10's entry, so any request
    /// above the top behaves as the top.
    /// </summary>
    public static RuleLevelConfig GetRuleLevelConfig(int ruleLevel)
    {
        if (ruleLevelConfigDic.ContainsKey(ruleLevel))
        {
            return ruleLevelConfigDic[ruleLevel];
        }
        Debug.LogError("GetRuleLevelConfig ruleLevel = " + ruleLevel);
        return ruleLevelConfigDic[ruleLevelMaxValue];
    }

    /// <summary>
    /// On a miss this logs and returns a new all-zero RealmConfig, which imposes no rule, level or
    /// reborn requirements.
    /// </summary>
    public static RealmConfig GetRealmConfig(int realmLevel)
    {
        if (realmConfigDic.ContainsKey(realmLevel))
        {
            return realmConfigDic[realmLevel];
        }
        Debug.LogError("GetRealmConfig realmLevel = " + realmLevel);
        return new RealmConfig();
    }


}
