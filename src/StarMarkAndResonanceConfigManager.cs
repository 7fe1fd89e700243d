/*
 * Loads four static config tables: equipment star marks, equipment resonance, retinue star marks
 * and retinue resonance. Each table is filled once by Init. Each row is wrapped in a nested class
 * and stored both in a dictionary keyed by level and in a list kept in load order. Exact-level
 * getters read the dictionaries. The two star-total getters scan the lists instead. Any lookup
 * that finds nothing returns a fresh zeroed object rather than null.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class StarMarkAndResonanceConfigManager : ProtoBase
{
	/// <summary>
	/// Copy of one equipment star row; the parameterless constructor gives the all-zero value that
	/// lookups return when no row matches.
	/// </summary>
	public class EquipmentStarMarkConfig
	{
		public int starMarkLevel;//装备星级
		public int totalStarNeeded;//需要星数

		public double attributePercentageUp;//提升属性百分比

		public EquipmentStarMarkConfig(EquipmentStarConfig s)
		{
			starMarkLevel = s.StarMarkLevel;
			totalStarNeeded = s.TotalStarNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

		public EquipmentStarMarkConfig()
		{
			starMarkLevel = 0;
			totalStarNeeded = 0;
			attributePercentageUp = 0;
		}
	}

	public class EquipmentResonanceConfig
	{
		public int resonanceLevel;//共鸣阶级
		public int equipmentNumNeeded;//需要装备数量
		public int rankNeeded;//需要品阶
		public double attributePercentageUp;//提升属性百分比

		/// <summary>
		/// The m. prefix is needed because inside this class the bare name EquipmentResonanceConfig
		/// refers to the nested class itself.
		/// </summary>
		public EquipmentResonanceConfig(m.EquipmentResonanceConfig s)
		{
			resonanceLevel = s.ResonanceLevel;
			equipmentNumNeeded = s.NeedEquipmentNum;
			rankNeeded = s.RankNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

		/// <summary>
		/// equipmentNumNeeded is not assigned here and keeps int's default of zero, so this
		/// fallback is all zeros like the other defaults.
		/// </summary>
		public EquipmentResonanceConfig()
		{
			resonanceLevel = 0;
			rankNeeded = 0;
			attributePercentageUp = 0;
		}
	}

	/// <summary>
	/// Same shape as the equipment star row, filled from the entourage star table.
	/// </summary>
	public class RetinueStarMarkConfig
	{
		public int starMarkLevel;//随从星级
		public int totalStarNeeded;//需要星数
		public double attributePercentageUp;//提升属性百分比

		public RetinueStarMarkConfig(EntourageStarConfig s)
		{
			starMarkLevel = s.StarMarkLevel;
			totalStarNeeded = s.TotalStarNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

		public RetinueStarMarkConfig()
		{
			starMarkLevel = 0;
			totalStarNeeded = 0;
			attributePercentageUp = 0;
		}
	}

	public class RetinueResonanceConfig
	{
		public int resonanceLevel;//共鸣阶级
		public int retinueNumNeeded;//需要随从数量
		public int rankNeeded;//需要品阶
		public double attributePercentageUp;//提升属性百分比

		public RetinueResonanceConfig(EntourageResonanceConfig s)
		{
			resonanceLevel = s.ResonanceLevel;
			retinueNumNeeded = s.NeedRetinueNum;
			rankNeeded = s.RankNeeded;
			attributePercentageUp = s.AttributePercentageUp;
		}

		public RetinueResonanceConfig()
		{
			resonanceLevel = 0;
			rankNeeded = 0;
			attributePercentageUp = 0;
		}
	}

	/// <summary>
	/// Each table is held twice: a dictionary keyed by level for exact lookups and a list in load
	/// order for the threshold scans. Both hold the same instances.
	/// </summary>
	public static Dictionary<int, EquipmentStarMarkConfig> equipmentStarMarkDic = new Dictionary<int, EquipmentStarMarkConfig>();
	public static List<EquipmentStarMarkConfig> equipmentStarMarkList = new List<EquipmentStarMarkConfig>();

	public static Dictionary<int, EquipmentResonanceConfig> equipmentResonanceDic = new Dictionary<int, EquipmentResonanceConfig>();
	public static List<EquipmentResonanceConfig> equipmentResonanceList = new List<EquipmentResonanceConfig>();

	public static Dictionary<int, RetinueStarMarkConfig> retinueStarMarkDic = new Dictionary<int, RetinueStarMarkConfig>();
	public static List<RetinueStarMarkConfig> retinueStarMarkList = new List<RetinueStarMarkConfig>();

	public static Dictionary<int, RetinueResonanceConfig> retinueResonanceDic = new Dictionary<int, RetinueResonanceConfig>();
	public static List<RetinueResonanceConfig> retinueResonanceList = new List<RetinueResonanceConfig>();

	/// <summary>
	/// Must run before any getter. The collections are static and never cleared, so a second call
	/// with non-empty tables re-adds existing levels and Dictionary.Add throws ArgumentException.
	/// </summary>
	public static void Init()
	{
		ReadData();
	}

	static void ReadData()
	{
		// Each row goes into the dictionary and then the list. A duplicate starMarkLevel throws at
		// Add, leaving the earlier rows of this and previous tables loaded.
		List<EquipmentStarConfig> equipmentStarConfigList = LoadPoto<EquipmentStarConfig>("EquipmentStarConfig");
		for (int i = 0; i < equipmentStarConfigList.Count; i++)
		{
			EquipmentStarConfig starConfig = equipmentStarConfigList[i];
			EquipmentStarMarkConfig starMarkConfigTS = new EquipmentStarMarkConfig(starConfig);

			equipmentStarMarkDic.Add(starMarkConfigTS.starMarkLevel, starMarkConfigTS);
			equipmentStarMarkList.Add(starMarkConfigTS);
		}
		List<m.EquipmentResonanceConfig> equipmentResonanceConfigList = LoadPoto<m.EquipmentResonanceConfig>("EquipmentResonanceConfig");
		for (int i = 0; i < equipmentResonanceConfigList.Count; i++)
		{
			m.EquipmentResonanceConfig resonanceConfig = equipmentResonanceConfigList[i];
			EquipmentResonanceConfig resonanceConfigTS = new EquipmentResonanceConfig(resonanceConfig);

			equipmentResonanceDic.Add(resonanceConfigTS.resonanceLevel, resonanceConfigTS);
			equipmentResonanceList.Add(resonanceConfigTS);
		}


		List<EntourageStarConfig> entourageStarConfigList = LoadPoto<EntourageStarConfig>("EntourageStarConfig");
		for (int i = 0; i < entourageStarConfigList.Count; i++)
		{
			EntourageStarConfig starConfig = entourageStarConfigList[i];
			RetinueStarMarkConfig starMarkConfigTS = new RetinueStarMarkConfig(starConfig);

			retinueStarMarkDic.Add(starMarkConfigTS.starMarkLevel, starMarkConfigTS);
			retinueStarMarkList.Add(starMarkConfigTS);
		}
		List<EntourageResonanceConfig> entourageResonanceConfigList = LoadPoto<EntourageResonanceConfig>("EntourageResonanceConfig");
		for (int i = 0; i < entourageResonanceConfigList.Count; i++)
		{
			EntourageResonanceConfig resonanceConfig = entourageResonanceConfigList[i];
			RetinueResonanceConfig resonanceConfigTS = new RetinueResonanceConfig(resonanceConfig);

			retinueResonanceDic.Add(resonanceConfigTS.resonanceLevel, resonanceConfigTS);
			retinueResonanceList.Add(resonanceConfigTS);
		}
	}

	/// <summary>
	/// Exact lookup by level. An unknown level yields a new zeroed config, so the caller sees a
	/// zero percentage bonus instead of null.
	/// </summary>
	public static EquipmentStarMarkConfig GetEquipmentStarConfig(int inputEquipmentStarLevel)
	{
		if (equipmentStarMarkDic.ContainsKey(inputEquipmentStarLevel))
		{
			return equipmentStarMarkDic[inputEquipmentStarLevel];
		}

		return new EquipmentStarMarkConfig();
	}

	/// <summary>
	/// Scans every row and keeps the last one whose totalStarNeeded is at most inputTotalStar. With
	/// rows needing 10, 25 and 50 stars, an input of 30 returns the 25-star row, and an input below
	/// 10 returns the zeroed default. The scan never breaks early, so the result is the highest
	/// level reached only when rows are in ascending star order.
	/// </summary>
	public static EquipmentStarMarkConfig GetEquipmentStarConfigWithTotalStarNum(int inputTotalStar)
	{
		EquipmentStarMarkConfig cfg = new EquipmentStarMarkConfig();
		for (int i = 0; i < equipmentStarMarkList.Count; i++)
		{
			if (equipmentStarMarkList[i].totalStarNeeded <= inputTotalStar)
			{
				cfg = equipmentStarMarkList[i];
			}
		}
		return cfg;
	}

	/// <summary>
	/// A miss returns a zeroed resonance config, so rankNeeded and equipmentNumNeeded both read 0.
	/// </summary>
	public static EquipmentResonanceConfig GetEquipmentResonanceConfig(int inputEquipmentResonanceLevel)
	{
		if (equipmentResonanceDic.ContainsKey(inputEquipmentResonanceLevel))
		{
			return equipmentResonanceDic[inputEquipmentResonanceLevel];
		}

		return new EquipmentResonanceConfig();
	}

	public static RetinueStarMarkConfig GetRetinueStarMarkConfig(int inputRetinueStarMarkLevel)
	{
		if (retinueStarMarkDic.ContainsKey(inputRetinueStarMarkLevel))
		{
			return retinueStarMarkDic[inputRetinueStarMarkLevel];
		}

		return new RetinueStarMarkConfig();
	}

	/// <summary>
	/// Same last-qualifying-row scan as the equipment version, over the retinue star list in load
	/// order.
	/// </summary>
	public static RetinueStarMarkConfig GetRetinueStarMarkConfigWithTotalStarNum(int inputTotalStar)
	{
		RetinueStarMarkConfig cfg = new RetinueStarMarkConfig();
		for (int i = 0; i < retinueStarMarkList.Count; i++)
		{
			if (retinueStarMarkList[i].totalStarNeeded <= inputTotalStar)
			{
				cfg = retinueStarMarkList[i];
			}
		}
		return cfg;
	}

	/// <summary>
	/// Exact lookup by resonance level with a zeroed fallback, mirroring the equipment resonance
	/// getter.
	/// </summary>
	public static RetinueResonanceConfig GetRetinueResonanceConfig(int inputRetinueResonanceLevel)
	{
		if (retinueResonanceDic.ContainsKey(inputRetinueResonanceLevel))
		{
			return retinueResonanceDic[inputRetinueResonanceLevel];
		}

		return new RetinueResonanceConfig();
	}
}
