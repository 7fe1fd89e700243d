/*
 * Loads seven relic tables into static dictionaries and answers lookups for relic types,
 * rank-and-level rows, positions, random stat ranges and three resonance tier tables. Init runs
 * ReadData, which wraps each row and adds it under its key, so Init must run once before any
 * getter. The per-key getters log an error and return a blank object on a miss. The resonance
 * getters tally a player's activated relics by enhance level, rank or star, then walk the matching
 * tier table to find the highest tier reached. The GetNext... helpers fetch the tier one above a
 * given level.
 */
using System.Collections.Generic;
using UnityEngine;

public class RelicConfigManager : ProtoBase {
    /// <summary>
    /// Keyed by typeID, the ID of each type row.
    /// </summary>
    public static Dictionary<int, RelicConfig> relicConfigDic = new Dictionary<int, RelicConfig>();

    /// <summary>
    /// Keyed by rank * 100 + level. The row constructor and GetRelicLevelConfig both build the key
    /// this way.
    /// </summary>
    public static Dictionary<int, RelicLevelConfig> relicLevelConfigDic = new Dictionary<int, RelicLevelConfig>();

    /// <summary>
    /// Keyed by the position row's ID.
    /// </summary>
    public static Dictionary<int, RelicPosConfig> relicPosConfigDic = new Dictionary<int, RelicPosConfig>();

    /// <summary>
    /// Keyed by AttributeID; each entry gives the name and the floor and ceiling of one random
    /// attribute.
    /// </summary>
    public static Dictionary<int, RelicRandomStatesConfig> relicRandomStateDic = new Dictionary<int, RelicRandomStatesConfig>();

    /// <summary>
    /// The three resonance tables are keyed by tier level. The resonance getters expect a row at
    /// key 0 and expect enumeration to reach the tiers from easiest to hardest.
    /// </summary>
    public static Dictionary<int, RelicQRConfig> relicQRConfigDic = new Dictionary<int, RelicQRConfig>();
    public static Dictionary<int, RelicSRConfig> relicSRConfigDic = new Dictionary<int, RelicSRConfig>();
    public static Dictionary<int, RelicERConfig> relicERConfigDic = new Dictionary<int, RelicERConfig>();

    ////////////////////////////////////////////////// RelicConfig
    public class RelicConfig
    {
        public int typeID;
        public string name;
        public string icon;
        public string set2EffectDesc;
        public int set2EffectType;
        public int set2EffectValue;
        public string set4EffectDesc;
        public int set4EffectValue;

        /// <summary>
        /// Builds a placeholder with no set effects: type 3 gets the name 3 and the icon 59003.
        /// </summary>
        public RelicConfig(int inputType)
        {
            typeID = inputType;
            name = inputType.ToString();
            icon = (59000 + inputType).ToString();
        }

        public RelicConfig(m.RelicTypeConfig s)
        {
            typeID = s.ID;
            name = s.Name;
            icon = s.Icon;
            set2EffectDesc = s.Set2EffectDesc;
            set2EffectType = s.Set2EffectType;
            set2EffectValue = s.Set2EffectValue;
            set4EffectDesc = s.Set4EffectDesc;
            set4EffectValue = s.Set4EffectValue;
        }

        /// <summary>
        /// A typeID of -1 marks a blank result; GetRelicByType returns one for an unknown type.
        /// </summary>
        public RelicConfig()
        {
            typeID = -1;
        }
    }

    public class RelicLevelConfig
    {
        public int ID;
        public int relicRank;
        public int relicLevel;
        public int relicSpiritCostForLevelUp;
        public int PeakSelfDamagePerMillUp;
        public int PeakSelfHPPerMillUp;
        public int PeakSelfCriticalRateNumUp;
        public int PeakSelfCriticalDamageNumUp;
        public int PeakSelfAntiCriticalRateNumUp;
        public int PeakSelfHitRateNumUp;
        public int PeakSelfEvadeRateNumUp;
        public int PeakSelfEffectSuccessRateNumUp;
        public int PeakSelfEffectResistRateNumUp;
        public int PeakARNumUp;
        public int PeakDRNumUp;
        public int PeakHRNumUp;
        public int PeakERNumUp;
        public int PeakCRNumUp;
        public int PeakWRNumUp;
        public int PeakGPNumUp;
        public int PeakSRNumUp;

        public RelicLevelConfig(m.RelicLevelConfig s)
        {
            // Packs rank and level into one key: rank 3, level 12 gives 312. Levels must stay
            // below 100 for keys to stay unique, because rank 2, level 112 also gives 312, and Add
            // in ReadData throws on that duplicate.
            ID = s.RelicRank * 100 + s.RelicLevel;
            relicRank = s.RelicRank;
            relicLevel = s.RelicLevel;
            relicSpiritCostForLevelUp = s.RelicSpiritCostForLevelUp;
            PeakSelfDamagePerMillUp = s.PeakSelfDamagePerMillUp;
            PeakSelfHPPerMillUp = s.PeakSelfHPPerMillUp;
            PeakSelfCriticalRateNumUp = s.PeakSelfCriticalRateNumUp;
            PeakSelfCriticalDamageNumUp = s.PeakSelfCriticalDamageNumUp;
            PeakSelfAntiCriticalRateNumUp = s.PeakSelfAnitCriticalRateNumUp;
            PeakSelfHitRateNumUp = s.PeakSelfHitRateNumUp;
            PeakSelfEvadeRateNumUp = s.PeakSelfEvadeRateNumUp;
            PeakSelfEffectSuccessRateNumUp = s.PeakSelfEffectSuccessRateNumUp;
            PeakSelfEffectResistRateNumUp = s.PeakSelfEffectResistRateNumUp;
            PeakARNumUp = s.PeakARNumUp;
            PeakDRNumUp = s.PeakDRNumUp;
            PeakHRNumUp = s.PeakHRNumUp;
            PeakERNumUp = s.PeakERNumUp;
            PeakCRNumUp = s.PeakCRNumUp;
            PeakWRNumUp = s.PeakWRNumUp;
            PeakGPNumUp = s.PeakGPNumUp;
            PeakSRNumUp = s.PeakSRNumUp;
        }
        /// <summary>
        /// GetRelicLevelConfig returns this blank object on a miss, so every stat bonus and the
        /// level-up cost read as zero.
        /// </summary>
        public RelicLevelConfig(){}
    }

    public class RelicPosConfig
    {
        public int ID;
        public string positionName;

        public RelicPosConfig(m.RelicPosConfig s)
        {
            ID = s.ID;
            positionName = s.PositionName;
        }
        public RelicPosConfig(){}
    }

    /// <summary>
    /// One random attribute's range. GetRandomStatesConfig returns a blank instance on a miss, with
    /// both the floor and the ceiling at zero.
    /// </summary>
    public class RelicRandomStatesConfig
    {
        public int AttributeID;
        public string AttributeName;
        public string attributeDescription;
        public int AttributeFloor;
        public int AttributeCeiling;
        public RelicRandomStatesConfig(m.RelicRandomStatesConfig s)
        {
            AttributeID = s.AttributeID;
            AttributeName = s.AttributeName;
            attributeDescription = s.AttributeDescription;
            AttributeFloor = s.AttributeFloor;
            AttributeCeiling = s.AttributeCeiling;
        }
        public RelicRandomStatesConfig(){}
    }

    public class RelicQRConfig
    {

        public int RelicQRLevel;

        public int NumNeeded;

        public int rankNeeded;

        public BigDecimal attributeMultiplier;

        public RelicQRConfig(m.RelicQRConfig s)
        {
            RelicQRLevel = s.RelicQRLevel;
            NumNeeded = s.NumNeeded;
            // The rank threshold is read from the row's quality field, and GetRelicQRConfig
            // compares it with each relic's rank.
            rankNeeded = s.QualityNeeded;
            attributeMultiplier = s.AttributeMultiplier;
        }
        /// <summary>
        /// A level of -1 marks a blank object; GetNextRelicQRConfig returns it only when the QR
        /// table is empty.
        /// </summary>
        public RelicQRConfig()
        {
            RelicQRLevel = -1;
        }
    }

    public class RelicSRConfig
    {
        public int RelicSRLevel;

        public int NumNeeded;

        public int StarNeeded;

        public BigDecimal attributeMultiplier;

        public RelicSRConfig(m.RelicSRConfig s)
        {
            RelicSRLevel = s.RelicSRLevel;
            NumNeeded = s.NumNeeded;
            StarNeeded = s.StarNeeded;
            attributeMultiplier = s.AttributeMultiplier;
        }
        /// <summary>
        /// Same level -1 marker, returned by GetNextRelicSRConfig only for an empty SR table.
        /// </summary>
        public RelicSRConfig()
        {
            RelicSRLevel = -1;
        }
    }

    public class RelicERConfig
    {
        public int RelicERLevel;

        public int NumNeeded;

        public int enhanceLevelNeeded;

        public BigDecimal attributeMultiplier;

        public RelicERConfig(m.RelicERConfig s)
        {
            RelicERLevel = s.RelicERLevel;
            NumNeeded = s.NumNeeded;
            enhanceLevelNeeded = s.EnhanceLevelNeeded;
            attributeMultiplier = s.AttributeMultiplier;
        }
        /// <summary>
        /// Same level -1 marker, returned by GetNextRelicERConfig only for an empty ER table.
        /// </summary>
        public RelicERConfig()
        {
            RelicERLevel = -1;
        }
    }

    ////////////////////////////////////////////////////
    public static void Init()
    {
        // Call once before any getter. The dictionaries are never cleared, so a second call
        // repeats every Add and throws on the first key already present.
        ReadData();
    }

    static void ReadData()
    {                
        #region RelicConfig
        // Each region loads one named table and adds its rows by key. A duplicate key in any table
        // makes Add throw, and the tables in later regions are then never loaded.
        List<m.RelicTypeConfig> configs = LoadPoto<m.RelicTypeConfig>("RelicTypeConfig");
        for (int i = 0; i < configs.Count; ++i)
        {
            var pair = configs[i];

            var data = new RelicConfig(pair);
            relicConfigDic.Add(data.typeID, data);
        }
        #endregion
        #region RelicLevelConfig
        var configs1 = LoadPoto<m.RelicLevelConfig>("RelicLevelConfig");
        for (int i = 0; i < configs1.Count; ++i)
        {
            var pair = configs1[i];

            var data = new RelicLevelConfig(pair);
            // The key is the packed rank-and-level value built in the constructor, not an ID
            // column from the table.
            relicLevelConfigDic.Add(data.ID, data);
        }
        #endregion
        #region RelicPosConfig
        var configs2 = LoadPoto<m.RelicPosConfig>("RelicPosConfig");
        for (int i = 0; i < configs2.Count; ++i)
        {
            var pair = configs2[i];

            var data = new RelicPosConfig(pair);
            relicPosConfigDic.Add(data.ID, data);
        }
        #endregion
        #region RelicRandomStatesConfig
        var configs3 = LoadPoto<m.RelicRandomStatesConfig>("RelicRandomStatesConfig");
        for (int i = 0; i < configs3.Count; ++i)
        {
            var pair = configs3[i];

            var data = new RelicRandomStatesConfig(pair);
            relicRandomStateDic.Add(data.AttributeID, data);
        }
        #endregion
        #region RelicQRConfig
        var configs4 = LoadPoto<m.RelicQRConfig>("RelicQRConfig");
        for (int i = 0; i < configs4.Count; ++i)
        {
            var pair = configs4[i];

            var data = new RelicQRConfig(pair);
            relicQRConfigDic.Add(data.RelicQRLevel, data);
        }
        #endregion
        #region RelicSRConfig
        var configs5 = LoadPoto<m.RelicSRConfig>("RelicSRConfig");
        for (int i = 0; i < configs5.Count; ++i)
        {
            var pair = configs5[i];

            var data = new RelicSRConfig(pair);
            relicSRConfigDic.Add(data.RelicSRLevel, data);
        }
        #endregion
        #region RelicERConfig
        var configs6 = LoadPoto<m.RelicERConfig>("RelicERConfig");
        for (int i = 0; i < configs6.Count; ++i)
        {
            var pair = configs6[i];

            var data = new RelicERConfig(pair);
            relicERConfigDic.Add(data.RelicERLevel, data);
        }
        #endregion
    }

    /// <summary>
    /// An unknown type logs an error and returns the blank RelicConfig, with typeID -1 and a null
    /// name and icon. It does not return the placeholder that the int constructor builds.
    /// </summary>
    public static RelicConfig GetRelicByType(int inputType)
    {
        if (relicConfigDic.ContainsKey(inputType))
            return relicConfigDic[inputType];

        else
        {
            Debug.LogError("inputType NotFound inputType = " + inputType.ToString());
            return new RelicConfig();
        }
    }

    public static RelicLevelConfig GetRelicLevelConfig(int relicRank, int relicLevel)
    {
        // Same packing as in RelicLevelConfig: rank 5, level 7 looks up key 507.
        int key = relicRank * 100 + relicLevel;
        if (relicLevelConfigDic.ContainsKey(key))
            return relicLevelConfigDic[key];

        else
        {
            Debug.LogError("inputLevel NotFound ID = " + key.ToString());
            return new RelicLevelConfig();
        }

    }

    public static RelicPosConfig GetRelicPosConfig(int inputPos)
    {
        // A miss logs an error and returns a RelicPosConfig with ID 0 and a null name.
        if (relicPosConfigDic.ContainsKey(inputPos))
            return relicPosConfigDic[inputPos];

        else
        {
            Debug.LogError("inputPos NotFound inputPos = " + inputPos.ToString());
            return new RelicPosConfig();
        }
    }

    public static RelicRandomStatesConfig GetRandomStatesConfig(int inputAttributeID)
    {
        // A miss logs an error and returns a blank config with a floor and ceiling of zero.
        if (relicRandomStateDic.ContainsKey(inputAttributeID))
            return relicRandomStateDic[inputAttributeID];
        else
        {
            Debug.LogError("inputAttributeID NotFound inputAttributeID = " + inputAttributeID.ToString());
            return new RelicRandomStatesConfig();
        }
    }

    ////////////////////// Relic Resonance ///////////////////
    public static RelicERConfig GetRelicERConfig(C_PlayerInfo inputPlayerInfo)
    {
        // Counts activated relics per enhance level, so relics at levels 5, 5, 10 and 12 become
        // level 5 twice, level 10 once and level 12 once.
        List<C_Relic> playerRelicAll = inputPlayerInfo.GetAllActivatedRelicForRelicResonance();
        Dictionary<int, int> relicWithinEnhanceLevel = new Dictionary<int, int>();
        for (int i = 0; i < playerRelicAll.Count; i++)
        {
            int currentEnhanceLevel = playerRelicAll[i].lv;
            if (relicWithinEnhanceLevel.ContainsKey(currentEnhanceLevel))
                relicWithinEnhanceLevel[currentEnhanceLevel]++;
            else
                relicWithinEnhanceLevel.Add(currentEnhanceLevel, 1);
        }

        // Starts at tier 0, so that row must exist, or the final lookup throws when no tier is
        // met.
        int higherLevelERConfig = 0;
        // Walks the tiers in enumeration order and stops at the first tier the player fails, so a
        // later tier that would pass is never reached. For each tier it counts relics at or above
        // the needed level. With the levels above, a tier needing 3 relics at level 5 passes with
        // 4, a tier needing 2 at level 10 passes with 2, and a tier needing 4 at level 10 fails,
        // so the second tier's key is returned.
        foreach (var item in relicERConfigDic)
        {
            RelicERConfig currentRelicERConfig = item.Value;
            int currentEnahgeLevelNeeded = currentRelicERConfig.enhanceLevelNeeded;
            int currentRelicNum = 0;
            foreach (var relicItem in relicWithinEnhanceLevel)
            {
                if (relicItem.Key >= currentEnahgeLevelNeeded)
                    currentRelicNum += relicItem.Value;
            }
            if (currentRelicNum >= item.Value.NumNeeded)
            {
                higherLevelERConfig = item.Key;
            }
            else
                break;
        }

        return relicERConfigDic[higherLevelERConfig];
    }

    /// <summary>
    /// Same tiering as GetRelicERConfig, using each relic's rank against rankNeeded. A relic counts
    /// toward every tier whose threshold its rank meets, so one rank-6 relic counts for tiers
    /// needing rank 4, 5 or 6.
    /// </summary>
    public static RelicQRConfig GetRelicQRConfig(C_PlayerInfo inputPlayerInfo)
    {
        List<C_Relic> playerRelicAll = inputPlayerInfo.GetAllActivatedRelicForRelicResonance();
        Dictionary<int, int> relicWithinRank = new Dictionary<int, int>();
        for (int i = 0; i < playerRelicAll.Count; i++)
        {
            int currentRank = playerRelicAll[i].rank;
            if (relicWithinRank.ContainsKey(currentRank))
                relicWithinRank[currentRank]++;
            else
                relicWithinRank.Add(currentRank, 1);
        }

        int higherLevelQRConfig = 0;
        foreach (var item in relicQRConfigDic)
        {
            RelicQRConfig currentRelicQRConfig = item.Value;
            int currentRankNeeded = currentRelicQRConfig.rankNeeded;
            int currentRelicNum = 0;
            foreach (var relicItem in relicWithinRank)
            {
                if (relicItem.Key >= currentRankNeeded)
                    currentRelicNum += relicItem.Value;
            }
            if (currentRelicNum >= item.Value.NumNeeded)
            {
                higherLevelQRConfig = item.Key;
            }
            else
                break;
        }

        return relicQRConfigDic[higherLevelQRConfig];
    }

    /// <summary>
    /// Same tiering again, using each relic's star against StarNeeded; relicSRConfigDic must also
    /// have a row at key 0.
    /// </summary>
    public static RelicSRConfig GetRelicSRConfig(C_PlayerInfo inputPlayerInfo)
    {
        List<C_Relic> playerRelicAll = inputPlayerInfo.GetAllActivatedRelicForRelicResonance();
        Dictionary<int, int> relicWithinStar = new Dictionary<int, int>();
        for (int i = 0; i < playerRelicAll.Count; i++)
        {
            int currentStar = playerRelicAll[i].star;
            if (relicWithinStar.ContainsKey(currentStar))
                relicWithinStar[currentStar]++;
            else
                relicWithinStar.Add(currentStar, 1);
        }

        int higherLevelSRConfig = 0;
        foreach (var item in relicSRConfigDic)
        {
            RelicSRConfig currentRelicSRConfig = item.Value;
            int currentStarNeeded = currentRelicSRConfig.StarNeeded;
            int currentRelicNum = 0;
            foreach (var relicItem in relicWithinStar)
            {
                if (relicItem.Key >= currentStarNeeded)
                    currentRelicNum += relicItem.Value;
            }
            if (currentRelicNum >= item.Value.NumNeeded)
            {
                higherLevelSRConfig = item.Key;
            }
            else
                break;
        }

        return relicSRConfigDic[higherLevelSRConfig];
    }

    public static RelicERConfig GetNextRelicERConfig(int inputERConfigLevel)
    {
        // Returns the row whose level is one above the input. The variable holds the last row
        // visited, so when no such row exists the result is the last entry in enumeration order;
        // the blank level -1 object comes back only when the table is empty. Callers can compare
        // the returned level with the input to tell whether a next tier exists.
        RelicERConfig nextERConfig = new RelicERConfig();
        foreach (var item in relicERConfigDic)
        {
            nextERConfig = item.Value;
            if (item.Value.RelicERLevel == inputERConfigLevel + 1)
                return nextERConfig;
        }

        return nextERConfig;
    }

    public static RelicQRConfig GetNextRelicQRConfig(int inputQRConfigLevel)
    {
        // Same walk on the QR table. At the top tier it returns the last QR row rather than null.
        RelicQRConfig nextQRConfig = new RelicQRConfig();
        foreach (var item in relicQRConfigDic)
        {
            nextQRConfig = item.Value;
            if (item.Value.RelicQRLevel == inputQRConfigLevel + 1)
                return nextQRConfig;
        }

        return nextQRConfig;
    }

    public static RelicSRConfig GetNextRelicSRConfig(int inputSRConfigLevel)
    {
        // Same walk on the SR table. At the top tier it returns the last SR row rather than null.
        RelicSRConfig nextSRConfig = new RelicSRConfig();
        foreach (var item in relicSRConfigDic)
        {
            nextSRConfig= item.Value;
            if (item.Value.RelicSRLevel == inputSRConfigLevel + 1)
                return nextSRConfig;
        }

        return nextSRConfig;
    }
}
