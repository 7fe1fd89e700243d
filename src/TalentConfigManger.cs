/*
 * Holds talent definitions, per-level upgrade costs and talent-creation costs in static
 * dictionaries filled by Init. From the level table it derives a cumulative list of talent points
 * needed to reach each level. ReceiveNewData merges replacement rows into the three dictionaries
 * and then rebuilds that list, so GetLevelUpTargetLevelNeedTalentPtNum reflects both startup and
 * received data. Getters return default objects on a miss, and two of them also log an error.
 */
using UnityEngine;
using System.Collections.Generic;
using m;

public class TalentConfigManger : ProtoBase
{
	public class TalentConfig
	{
		public int ID;//编号
		public string icon;//图标
		public string talentName;//天赋名称
		public string talentDescript;//天赋描述
		public float primaryAttibutes;//初始属性
		public float attributeGrowth;//属性成长

		public int maxLevel;//可升级最大等级

		public TalentConfig(m.TalentConfig s)
		{
			ID = s.ID;
			icon = s.Icon;
			talentName = s.TalentName;
			talentDescript = s.TalentDescript;
			primaryAttibutes = s.PrimaryAttibutes;
			attributeGrowth = s.AttributeGrowth;
			maxLevel = s.MaxLevel;
		}

		/// <summary>
		/// Fallback for unknown IDs: ID -1 marks it as not found, maxLevel is 100, and icon stays
		/// null.
		/// </summary>
		public TalentConfig()
		{
			ID = -1;
			talentName = string.Empty;
			talentDescript = string.Empty;
			primaryAttibutes = 0f;
			attributeGrowth = 0f;
			maxLevel = 100;
		}

		public override string ToString()
		{
			return string.Format("ID = {0} talentName = {1} talentDescript {2} primaryAttibutes {3} attributeGrowth {4}", ID, talentName, talentDescript, primaryAttibutes, attributeGrowth);
		}
	}

	public class TalentLevelConfig
	{
		public int talentLevel;//需求等级
		public double talentLevelUpNeedCount;//需要天赋点数
		public TalentLevelConfig(m.TalentLevelConfig s)
		{
			talentLevel = s.TalentLevel;
			talentLevelUpNeedCount = s.TalentLevelUpNeedCount;
		}

		/// <summary>
		/// talentLevel -1 marks a level that had no row.
		/// </summary>
		public TalentLevelConfig()
		{
			talentLevel = -1;
			talentLevelUpNeedCount = 0;
		}

		public override string ToString()
		{
			return string.Format("talentLevel = {0} talentLevelUpNeedCount = {1}", talentLevel, talentLevelUpNeedCount);
		}
	}

	public class TalentCreateConfig
	{
		public int talentCount;
		public long createNeTalentNeedCount;

		public TalentCreateConfig(m.TalentCreateConfig s)
		{
			talentCount = s.TalentCount;
			createNeTalentNeedCount = s.CreateNeTalentNeedCount;
		}

		public TalentCreateConfig()
		{
			talentCount = 0;
			createNeTalentNeedCount = 0;
		}

		public override string ToString()
		{
			return string.Format("talentCount = {0} createNeTalentNeedCount = {1}", talentCount, createNeTalentNeedCount);
		}
	}

	/// <summary>
	/// Kept equal to the entry count of talentConfigDic by incrementing on each add and
	/// decrementing on each remove.
	/// </summary>
	public static int totalTalentConfigNum = 0;
	public static Dictionary<int, TalentConfig> talentConfigDic = new Dictionary<int, TalentConfig>();
	public static Dictionary<int, TalentLevelConfig> talentLevelConfigDic = new Dictionary<int, TalentLevelConfig>();

	/// <summary>
	/// Indexed by target level; each value is a running total of talentLevelUpNeedCount, and the
	/// first two slots are zero.
	/// </summary>
	public static List<double> talentLevelUpToNeedHowMuchTalentPtList = new List<double>();//ID-表示升级需要多少个天赋点
	public static Dictionary<int, TalentCreateConfig> talentCreateConfigDic = new Dictionary<int, TalentCreateConfig>();

	public static void Init()
	{
		ReadData();
	}
	
	static void ReadData()
	{
		List<m.TalentConfig> talentConfigList = LoadPoto<m.TalentConfig>("TalentConfig");
		for (int i = 0; i < talentConfigList.Count; i++)
		{
			m.TalentConfig conf = talentConfigList[i];
			TalentConfig talentConfigTS = new TalentConfig(conf);
            talentConfigDic.Add(talentConfigTS.ID, talentConfigTS);
			totalTalentConfigNum++;
		}

		List<m.TalentLevelConfig> talentLevelConfigList = LoadPoto<m.TalentLevelConfig>("TalentLevelConfig");
		double sumTalentPt = 0;
		// Two leading zeros put the first level row's cost at index 2, so rows needing 5, 8 and 12
		// points give [0, 0, 5, 13, 25]. Entries follow row order, not talentLevel, so index and
		// level only line up when rows are listed by ascending level.
		talentLevelUpToNeedHowMuchTalentPtList.Add(0);
		talentLevelUpToNeedHowMuchTalentPtList.Add(0);
		for (int i = 0; i < talentLevelConfigList.Count; i++)
		{
			m.TalentLevelConfig tlc = talentLevelConfigList[i];
			TalentLevelConfig talentLevelConfigTS = new TalentLevelConfig(tlc);
			talentLevelConfigDic.Add(talentLevelConfigTS.talentLevel, talentLevelConfigTS);
			sumTalentPt += talentLevelConfigTS.talentLevelUpNeedCount;
			talentLevelUpToNeedHowMuchTalentPtList.Add(sumTalentPt);
		}

		List<m.TalentCreateConfig> talentCreateConfigList = LoadPoto<m.TalentCreateConfig>("TalentCreateConfig");
		for (int i = 0; i < talentCreateConfigList.Count; i++)
		{
			m.TalentCreateConfig conf = talentCreateConfigList[i];
			TalentCreateConfig createConfigTS = new TalentCreateConfig(conf);
			talentCreateConfigDic.Add(createConfigTS.talentCount, createConfigTS);
		}
	}
	

	public static TalentConfig GetTalentConfig(int ID)
	{
		if (talentConfigDic.ContainsKey(ID))
		{
			return talentConfigDic[ID];
		}
		else
		{
			Debug.LogError("GetTalentConfig failed ID = " + ID.ToString());
			return new TalentConfig();
		}
	}

	public static TalentLevelConfig GetTalentLevelConfig(int levelID)
	{
		if (talentLevelConfigDic.ContainsKey(levelID))
		{
			return talentLevelConfigDic[levelID];
		}
		else
		{
			Debug.LogError("TalentLevelConfig failed ID = " + levelID.ToString());
			return new TalentLevelConfig();
		}
	}


    /// <summary>
    /// Unlike the other two getters, a miss here returns a zeroed config without logging.
    /// </summary>
    public static TalentCreateConfig GetTalentCreateConfig(int createID)
	{
        if (talentCreateConfigDic.ContainsKey(createID))
		{
            return talentCreateConfigDic[createID];
		}
		else
        {
            return new TalentCreateConfig();
		}
    }

	//根据目标等级 计算升级所使用的天赋点
	public static double GetLevelUpTargetLevelNeedTalentPtNum(int targetTalentLevel)
	{
		// Targets past the end clamp to the last entry, the full total. With the list above,
		// target 3 gives 13 and target 9 gives 25. A negative target indexes -1 and throws
		// ArgumentOutOfRangeException.
		if (targetTalentLevel < talentLevelUpToNeedHowMuchTalentPtList.Count)
			return talentLevelUpToNeedHowMuchTalentPtList [targetTalentLevel];
		return talentLevelUpToNeedHowMuchTalentPtList[talentLevelUpToNeedHowMuchTalentPtList.Count - 1];
	}

	/// <summary>
	/// A null array leaves that table unchanged. For each non-null array, every matching key is
	/// removed first and then every entry is added, so incoming rows replace existing ones. Two
	/// entries sharing a key within one array make the second Add throw.
	/// </summary>
	public static void ReceiveNewData(m.TalentConfig[] talentConfig, m.TalentCreateConfig[] talentCreateConfig, m.TalentLevelConfig[] talentLevelConfig)
	{
        if (talentConfig != null)
        {
            for (int i = 0; i < talentConfig.Length; i++)
            {
				m.TalentConfig conf = talentConfig[i];
                if(talentConfigDic.ContainsKey(conf.ID))
                {
                    talentConfigDic.Remove(conf.ID);
					totalTalentConfigNum--;
                }
            }

			for (int i = 0; i < talentConfig.Length; i++)
			{
				m.TalentConfig conf = talentConfig[i];
				TalentConfig talentConfigTS = new TalentConfig(conf);
				talentConfigDic.Add(talentConfigTS.ID, talentConfigTS);
				totalTalentConfigNum++;
			}
        }

        if (talentCreateConfig != null)
        {
			for (int i = 0; i < talentCreateConfig.Length; i++)
			{
				m.TalentCreateConfig conf = talentCreateConfig[i];
				if(talentCreateConfigDic.ContainsKey(conf.TalentCount))
				{
					talentCreateConfigDic.Remove(conf.TalentCount);
				}
			}

			for (int i = 0; i < talentCreateConfig.Length; i++)
			{
				m.TalentCreateConfig conf = talentCreateConfig[i];
				TalentCreateConfig createConfigTS = new TalentCreateConfig(conf);
				talentCreateConfigDic.Add(createConfigTS.talentCount, createConfigTS);
			}
        }

		if (talentLevelConfig != null)
		{
			for (int i = 0; i < talentLevelConfig.Length; i++)
			{
				m.TalentLevelConfig conf = talentLevelConfig[i];
				if(talentLevelConfigDic.ContainsKey(conf.TalentLevel))
				{
					talentLevelConfigDic.Remove(conf.TalentLevel);
				}
			}

			for (int i = 0; i < talentLevelConfig.Length; i++)
			{
				m.TalentLevelConfig conf = talentLevelConfig[i];
				TalentLevelConfig talentLevelConfigTS = new TalentLevelConfig(conf);
				talentLevelConfigDic.Add(talentLevelConfigTS.talentLevel, talentLevelConfigTS);
			}
		}

		// Rebuilds the cumulative table from the merged dictionary, scanning keys 0 to Count + 1.
		// Levels above Count + 1 are skipped, so level keys must be contiguous from a low start for
		// totals to match.
		talentLevelUpToNeedHowMuchTalentPtList.Clear();
		double sumTalentPt = 0;
		// This rebuild runs even when talentLevelConfig is null. After any call the totals
		// therefore follow ascending dictionary keys rather than the original load order.
		talentLevelUpToNeedHowMuchTalentPtList.Add(0);
		talentLevelUpToNeedHowMuchTalentPtList.Add(0);
		for (int i = 0; i < talentLevelConfigDic.Count + 2; i++)
		{
			if (talentLevelConfigDic.ContainsKey( i ))
			{
				TalentLevelConfig tlc = talentLevelConfigDic[ i ];
				sumTalentPt += tlc.talentLevelUpNeedCount;
				talentLevelUpToNeedHowMuchTalentPtList.Add(sumTalentPt);
			}
		}
	}
}
