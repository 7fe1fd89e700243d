/*
 * Loads godhood rows keyed by deityID and godhood cost rows keyed by level into two static
 * dictionaries, and answers lookups in each. A missing key logs an error and returns a new empty
 * row, so callers get zero or null fields rather than null. Init must run only once, because both
 * tables are filled with Add and repeated keys throw.
 */
using System.Collections.Generic;
using UnityEngine;

public class DeityConfigManager : ProtoBase 
{
	public static Dictionary<int, DeityConfig> deityConfigDic = new Dictionary<int, DeityConfig>();
    public static Dictionary<int, DeityLevelConfig> deityLevelDic = new Dictionary<int, DeityLevelConfig>();
    public DeityConfigManager() {
    }
    
    public static void Init() {
        ReadData();
    }

    private static void ReadData() {
        List<m.GodhoodConfig> godhoodConfigList = LoadPoto<m.GodhoodConfig>("GodhoodConfig");
        for (int i = 0; i < godhoodConfigList.Count; i++) {
            m.GodhoodConfig source = godhoodConfigList[i];
            DeityConfig config = new DeityConfig(source);
            deityConfigDic.Add(config.deityID, config);
        }

        List<m.GodhoodCostConfig> godhoodCostConfigList = LoadPoto<m.GodhoodCostConfig>("GodhoodCostConfig");
        for (int i = 0; i < godhoodCostConfigList.Count; i++)
        {
            m.GodhoodCostConfig source = godhoodCostConfigList[i];
            DeityLevelConfig config = new DeityLevelConfig(source);
            deityLevelDic.Add(config.deityLevel, config);
        }
    }

    public static DeityConfig GetDeityConfig(int ID)
    {
        if (deityConfigDic.ContainsKey(ID))
        {
            return deityConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetDeityConfig failed ID = " + ID);
            return new DeityConfig();
        }
    }

    /// <summary>
    /// Cost rows are looked up by exact level; there is no fallback to a nearby level.
    /// </summary>
    public static DeityLevelConfig GetDeityLevelConfig(int level)
    {
        if (deityLevelDic.ContainsKey(level))
        {
            return deityLevelDic[level];
        }
        else
        {
            Debug.LogError("GetDeityLevelConfig level = " + level);
            return new DeityLevelConfig();
        }
    }
    public class DeityConfig 
	{
        public int deityID;
        public string deityIcon;
        public string deityName;

        public DeityConfig()
        {
        }
		public DeityConfig(m.GodhoodConfig s) 
		{
			// deityID comes from the record's GoodHoodID field, and it is the key GetDeityConfig
			// uses.
			deityID = s.GoodHoodID;
            deityIcon = s.Icon;
            deityName = s.GodHoodName;
		}
	}

    public class DeityLevelConfig
    {
        public int deityLevel;
        public int deityCost;

        public DeityLevelConfig()
        {
        }
        public DeityLevelConfig(m.GodhoodCostConfig s) {
            // Level and cost come from the record's GoodHood fields, and the level is the key
            // GetDeityLevelConfig uses.
            deityLevel =  s.GoodHoodLevel;
            deityCost = s.GoodHoodCost;
        }

    }
}
