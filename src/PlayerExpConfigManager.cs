/*
 * Holds the player experience, reborn, level/reborn attribute multiplier and experience decay
 * tables in static dictionaries and answers experience and attribute-multiplier queries from them.
 * Init reads all four tables once through LoadPoto, and ReceiveNewData later merges incoming rows
 * into the same dictionaries, replacing rows whose key matches. Levels above 100 encode a reborn
 * count in the hundreds and a level in the remainder, which GetExpNeedForLevel splits apart before
 * combining a base cost with that reborn's multiplier and extra. Lookups that miss log an error
 * and fall back to a default object, except GetDecayFactor's fallback to key 0.
 */
using System.Collections.Generic;
using UnityEngine;


public class PlayerEXPConfigManager : ProtoBase
{
    /// <summary>
    /// Keyed by level within a reborn cycle; GetExpNeedForLevel looks up targetLevel % 100, so keys
    /// 0 to 99 are the only ones it can reach.
    /// </summary>
    public static Dictionary<int, PlayerEXPConfig> expConfigDic = new Dictionary<int, PlayerEXPConfig>();
    /// <summary>
    /// Keyed by reborn count; supplies the multiplier and flat extra applied to the base experience
    /// cost.
    /// </summary>
    public static Dictionary<int, RebornConfig> rebornConfigDic = new Dictionary<int, RebornConfig>();
    /// <summary>
    /// Levels and reborn counts share one key space here: GetLevelRebornMultiplier reads the level
    /// entry's level multiplier and the reborn entry's reborn multiplier from this same table.
    /// </summary>
    public static Dictionary<int, LevelRebornMultiplierConfig> levelRaiseConfigDic = new Dictionary<int, LevelRebornMultiplierConfig>();
    /// <summary>
    /// Keyed by enemy level minus player level; GetDecayFactor needs an entry at key 0 as its
    /// fallback.
    /// </summary>
    public static Dictionary<int, ExpDecayConfig> expDecayConfigDic = new Dictionary<int, ExpDecayConfig>();

    public PlayerEXPConfigManager()
    {
    }


    /// <summary>
    /// Run this once per process: the dictionaries are static, and Dictionary.Add throws
    /// ArgumentException for a key already present.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    public class PlayerEXPConfig
    {
        public int level;
        public float needEXPBase;

        public PlayerEXPConfig(m.ExpConfig s)
        {
            this.level = s.Level;
            this.needEXPBase = s.NeedExpBase;
        }

        public PlayerEXPConfig()
        {
        }


    }

    public class RebornUnlockFunctionInfo
    {
        public string unlockFunctionIcon;
        public string unlockFunctionName;
        public string unlockFunctionDescription;
        public int FunctionID;
        public int functionVersionNeeded;
        public int rebornTimes;
    }
    public class RebornConfig
    {
        public int rebornTimes;
        public double attributeMultiplier;
        public int needRebornStoneNum;
        public double needExpExtra;
        public double needExpMultiplier;
        public int talentPt;
        public List<RebornUnlockFunctionInfo> rebornUnlockFunctionInfoList;

        public RebornConfig(m.RebornConfig s)
        {
            this.rebornTimes = s.RebornTimes;
            this.attributeMultiplier = s.AttributeMultiplier;
            this.needRebornStoneNum = s.NeedRebornStoneNum;
            this.needExpExtra = s.NeedExpExtra;
            this.needExpMultiplier = s.NeedExpMultiplier;
            this.talentPt = s.TalentPt;
            this.rebornUnlockFunctionInfoList = new List<RebornUnlockFunctionInfo>();
            // Up to three unlock slots are copied, each only when its icon is not string.Empty, so
            // the list holds zero to three entries in slot order; each entry also records the
            // reborn count it belongs to.
            if(s.FunctionUnlockIcon1 != string.Empty)
            {
                RebornUnlockFunctionInfo info1 = new RebornUnlockFunctionInfo();
                info1.unlockFunctionIcon = s.FunctionUnlockIcon1;
                info1.unlockFunctionName = s.FunctionUnlockName1;
                info1.unlockFunctionDescription = s.FunctionUnlockDescription1;
                info1.rebornTimes = s.RebornTimes;
                info1.FunctionID = s.FunctionID1;

                // The required version is looked up through UnlockConfigManager at construction
                // time, so ReadData and ReceiveNewData run that lookup once for each filled slot.
                info1.functionVersionNeeded = UnlockConfigManager.GetUnlockConfig(info1.FunctionID).functionVersionNeeded;

                this.rebornUnlockFunctionInfoList.Add(info1);

            }
            if (s.FunctionUnlockIcon2 != string.Empty)
            {
                RebornUnlockFunctionInfo info2 = new RebornUnlockFunctionInfo();
                info2.unlockFunctionIcon = s.FunctionUnlockIcon2;
                info2.unlockFunctionName = s.FunctionUnlockName2;
                info2.unlockFunctionDescription = s.FunctionUnlockDescription2;
                info2.rebornTimes = s.RebornTimes;
                info2.FunctionID = s.FunctionID2;

                info2.functionVersionNeeded = UnlockConfigManager.GetUnlockConfig(info2.FunctionID).functionVersionNeeded;

                this.rebornUnlockFunctionInfoList.Add(info2);

            }
            if (s.FunctionUnlockIcon3 != string.Empty)
            {
                RebornUnlockFunctionInfo info3 = new RebornUnlockFunctionInfo();
                info3.unlockFunctionIcon = s.FunctionUnlockIcon3;
                info3.unlockFunctionName = s.FunctionUnlockName3;
                info3.unlockFunctionDescription = s.FunctionUnlockDescription3;
                info3.rebornTimes = s.RebornTimes;
                info3.FunctionID = s.FunctionID3;
                info3.functionVersionNeeded = UnlockConfigManager.GetUnlockConfig(info3.FunctionID).functionVersionNeeded;
                this.rebornUnlockFunctionInfoList.Add(info3);

            }


        }

        /// <summary>
        /// Not-found result: every number is zero and rebornUnlockFunctionInfoList stays null, so
        /// GetExpNeedForLevel yields 0 for a missing reborn.
        /// </summary>
        public RebornConfig()
        {
        }


    }

    public class LevelRebornMultiplierConfig
    {
        public int levelOrRebornID;
        public float levelAttributeMultiplier;
        public double rebornAttributeMultiplier;

        public LevelRebornMultiplierConfig(m.LvRaiseAttributeBonusConfig s)
        {
            this.levelOrRebornID = s.LvOrRebornID;
            this.levelAttributeMultiplier = s.LvAttributeMultiplier;
            this.rebornAttributeMultiplier = s.RebornAttributeMultiplier;
        }

        /// <summary>
        /// Multipliers of 1 make a missing entry neutral when GetLevelRebornMultiplier multiplies
        /// the two lookups.
        /// </summary>
        public LevelRebornMultiplierConfig()
        {
            this.levelAttributeMultiplier = 1;
            this.rebornAttributeMultiplier = 1;
        }


    }

    public class ExpDecayConfig
    {
        public int levelDelta;
        public double decayFactor;

        public ExpDecayConfig(m.ExpDecayConfig s)
        {
            this.levelDelta = s.LevelDelta;
            this.decayFactor = s.DecayFactor;
        }

        public ExpDecayConfig()
        {
        }

    }

    /// <summary>
    /// Each table is loaded by its resource name and inserted by key; a repeated key within one
    /// table makes Add throw and stops the rest of the loading.
    /// </summary>
    private static void ReadData()
    {
        List<m.ExpConfig> expConfigList = LoadPoto<m.ExpConfig>("ExpConfig");
        for (int index = 0; index < expConfigList.Count; ++index)
        {
            m.ExpConfig expConfigProto = expConfigList[index];
            PlayerEXPConfig data = new PlayerEXPConfig(expConfigProto);
            expConfigDic.Add(data.level, data);
        }

        List<m.RebornConfig> rebornConfigList = LoadPoto<m.RebornConfig>("RebornConfig");
        for (int index = 0; index < rebornConfigList.Count; ++index)
        {
            m.RebornConfig rebornConfigProto = rebornConfigList[index];
            RebornConfig data = new RebornConfig(rebornConfigProto);
            rebornConfigDic.Add(data.rebornTimes, data);
        }

        List<m.LvRaiseAttributeBonusConfig> lvRaiseAttributeBonusConfigList = LoadPoto<m.LvRaiseAttributeBonusConfig>("LvRaiseAttributeBonusConfig");
        for (int index = 0; index < lvRaiseAttributeBonusConfigList.Count; ++index)
        {
            m.LvRaiseAttributeBonusConfig lvRaiseAttributeBonusConfigProto = lvRaiseAttributeBonusConfigList[index];
            LevelRebornMultiplierConfig data = new LevelRebornMultiplierConfig(lvRaiseAttributeBonusConfigProto);
            levelRaiseConfigDic.Add(data.levelOrRebornID, data);
        }

        List<m.ExpDecayConfig> expDecayConfigList = LoadPoto<m.ExpDecayConfig>("ExpDecayConfig");
        for (int index = 0; index < expDecayConfigList.Count; ++index)
        {
            m.ExpDecayConfig expDecayConfigProto = expDecayConfigList[index];
            ExpDecayConfig data = new ExpDecayConfig(expDecayConfigProto);
            expDecayConfigDic.Add(data.levelDelta, data);
        }

    }

    /// <summary>
    /// On a miss this logs and returns a default whose needEXPBase is 0.
    /// </summary>
    static PlayerEXPConfig GetExpConfig(int targetLevel)
    {
        if (expConfigDic.ContainsKey(targetLevel))
        {
            return expConfigDic[targetLevel];
        }
        else
        {
            Debug.LogError("GetExpConfig failed targetLevel = " + targetLevel.ToString());
            return new PlayerEXPConfig();
        }

    }

    public static RebornConfig GetRebornConfig(int rebornTimes)
    {
        if (rebornConfigDic.ContainsKey(rebornTimes))
        {
            return rebornConfigDic[rebornTimes];
        }
        else
        {
            Debug.LogError("GetRebornConfig failed rebornTimes = " + rebornTimes.ToString());
            return new RebornConfig();
        }

    }

    /// <summary>
    /// Example: targetLevel 250 splits into level 50 and reborn 2, giving
    /// expConfigDic[50].needEXPBase * rebornConfigDic[2].needExpMultiplier +
    /// rebornConfigDic[2].needExpExtra. Levels up to and including 100 are answered by
    /// NewbieConfigManager instead.
    /// </summary>
    public static double GetExpNeedForLevel(int targetLevel)
    {
        if (targetLevel <= 100)
        {
            var config = NewbieConfigManager.GetNewbiePlayerConfig(targetLevel);
            return config.newbiePlayerNeedExp;
        }
        else
        {
            // A multiple of 100 above 100, such as 300, gives level 0 with reborn 3, so
            // expConfigDic needs a key 0 for those levels.
            int levelWithoutReborn = targetLevel % 100;
            int reborn = targetLevel / 100;

            PlayerEXPConfig playerEXPConfig = GetExpConfig(levelWithoutReborn);
            RebornConfig rebornConfig = GetRebornConfig(reborn);

            double needExp = playerEXPConfig.needEXPBase * rebornConfig.needExpMultiplier + rebornConfig.needExpExtra;

            return needExp;
        }

    }

    static LevelRebornMultiplierConfig GetLevelRebornMutiplierConfig(int inputLevelOrRebornTimes)
    {
        if (levelRaiseConfigDic.ContainsKey(inputLevelOrRebornTimes))
        {
            return levelRaiseConfigDic[inputLevelOrRebornTimes];
        }
        else
        {
            Debug.LogError("GetLevelRaiseConfig failed inputLevelOrRebornTimes = " + inputLevelOrRebornTimes.ToString());
            return new LevelRebornMultiplierConfig();
        }
    }

    /// <summary>
    /// With no reborn the multiplier is exactly 1 and no table is read. Example: level 30 with
    /// reborn 2 gives levelRaiseConfigDic[30].levelAttributeMultiplier *
    /// levelRaiseConfigDic[2].rebornAttributeMultiplier, and a missing key logs and contributes 1.
    /// </summary>
    public static double GetLevelRebornMultiplier(int level, int reborn)
    {
        if (reborn == 0)
        {
            return 1;
        }
        else
        {
            double attributeMultiplier;

            LevelRebornMultiplierConfig levelMulConfig = GetLevelRebornMutiplierConfig(level);
            LevelRebornMultiplierConfig rebornMulConfig = GetLevelRebornMutiplierConfig(reborn);

            attributeMultiplier = levelMulConfig.levelAttributeMultiplier * rebornMulConfig.rebornAttributeMultiplier;

            return attributeMultiplier;
        }
    }

    /// <summary>
    /// A delta below -300 returns 0 without a lookup; any other delta without its own row uses the
    /// key 0 row, and the indexer throws KeyNotFoundException if that row is absent.
    /// </summary>
    public static double GetDecayFactor(int inputLevelDelta)
    {
        if (inputLevelDelta < -300)
        {
            return 0;
        }

        if (expDecayConfigDic.ContainsKey(inputLevelDelta))
        {
            return expDecayConfigDic[inputLevelDelta].decayFactor;
        }
        else
        {
            return expDecayConfigDic[0].decayFactor;
        }
    }

    /// <summary>
    /// Maps the decay factor to a localized hint: 0.9 and above gives an empty string, 0.1 up to
    /// 0.9 gives LSInfo.较低经验, above 0 and below 0.1 gives LSInfo.低经验, and 0 or less gives
    /// LSInfo.无经验. Example: a player 400 levels above the enemy gets delta -400, factor 0, and the
    /// LSInfo.无经验 text.
    /// </summary>
    public static string GetDecayString(int enemyLevel, int playerLevel)
    {
        double decayFactor = GetDecayFactor(enemyLevel - playerLevel);

        string decayString = string.Empty;
        if (decayFactor >= 0.9)
        {
            decayString = string.Empty;
        }
        else if (decayFactor < 0.9 && decayFactor >= 0.1)
        {
            decayString = LSCManager.GetLS(LSInfo.较低经验);
        }
        else if (decayFactor > 0 && decayFactor < 0.1)
        {
            decayString = LSCManager.GetLS(LSInfo.低经验);
        }
        else
        {
            decayString = LSCManager.GetLS(LSInfo.无经验);
        }

        return decayString;


    }

    /// <summary>
    /// Merges server-sent rows into the four tables; a null array leaves its table untouched, and
    /// rows missing from the array are kept.
    /// </summary>
    public static void ReceiveNewData(m.ExpConfig[] expConfig, m.RebornConfig[] rebornConfig, m.LvRaiseAttributeBonusConfig[] lvRaiseConfig, m.ExpDecayConfig[] expDecayConfig)
    {
        // Every incoming key is removed before any Add, so a row replaces the one already stored;
        // two rows with the same key in one array still make the second Add throw. The same two
        // passes repeat for each table below.
        if (expConfig != null)
        {
            //remove first
            for (int i = 0; i < expConfig.Length; i++)
            {
                m.ExpConfig pb_expConfig = expConfig[i];
                if (expConfigDic.ContainsKey(pb_expConfig.Level))
                {
                    expConfigDic.Remove(pb_expConfig.Level);
                }
            }

            //add data
            for (int i = 0; i < expConfig.Length; i++)
            {
                PlayerEXPConfig data = new PlayerEXPConfig(expConfig[i]);
                expConfigDic.Add(data.level, data);
            }

        }

        if (rebornConfig != null)
        {
            //remove 
            for (int i = 0; i < rebornConfig.Length; i++)
            {
                m.RebornConfig pb_rebornConfig = rebornConfig[i];
                if (rebornConfigDic.ContainsKey(pb_rebornConfig.RebornTimes))
                {
                    rebornConfigDic.Remove(pb_rebornConfig.RebornTimes);
                }
            }

            //add 
            for (int i = 0; i < rebornConfig.Length; i++)
            {
                RebornConfig data = new RebornConfig(rebornConfig[i]);
                rebornConfigDic.Add(data.rebornTimes, data);
            }
        }

        if(lvRaiseConfig != null)
        {
            for (int i = 0; i < lvRaiseConfig.Length; i++)
            {
                m.LvRaiseAttributeBonusConfig pb_lvRaiseConfig = lvRaiseConfig[i];
                if (levelRaiseConfigDic.ContainsKey(pb_lvRaiseConfig.LvOrRebornID))
                {
                    levelRaiseConfigDic.Remove(pb_lvRaiseConfig.LvOrRebornID);
                }
            }

            for (int i = 0; i < lvRaiseConfig.Length; i++)
            {
                LevelRebornMultiplierConfig data = new LevelRebornMultiplierConfig(lvRaiseConfig[i]);
                levelRaiseConfigDic.Add(data.levelOrRebornID, data);
            }
        }

        if(expDecayConfig != null)
        {
            for (int i = 0; i < expDecayConfig.Length; i++)
            {
                m.ExpDecayConfig pb_estStatusConfig = expDecayConfig[i];
                if (expDecayConfigDic.ContainsKey(pb_estStatusConfig.LevelDelta))
                {
                    expDecayConfigDic.Remove(pb_estStatusConfig.LevelDelta);
                }
            }

            for (int i = 0; i < expDecayConfig.Length; i++)
            {
                ExpDecayConfig data = new ExpDecayConfig(expDecayConfig[i]);
                expDecayConfigDic.Add(data.levelDelta, data);
            }
        }
    }


}
