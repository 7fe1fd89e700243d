/*
 * Loads two tables: the number of mining attempts each ore level needs, keyed by level, and the
 * BigDecimal cost of each attempt count, keyed by miningTimes. The getters read these tables and
 * log an error on a missing key, each handling the miss in its own way.
 */
using System.Collections.Generic;
using UnityEngine;

public class MiningConfigManager : ProtoBase
{
	public class OreLevelConfig
	{
		public int oreLevel;

		public int miningTimes;

		public OreLevelConfig(m.JewelConfig s)
		{
			oreLevel = s.OreLevel;
			miningTimes = s.MiningTimes;
		}

		public OreLevelConfig()
		{
		}
	}

	public class MiningCostConfig
	{
		public int miningTimes;

		public BigDecimal miningCost;

		public MiningCostConfig(m.JewelCostConfig s)
		{
			miningTimes = s.miningTimes;
			miningCost = (BigDecimal)s.moneyCost;
		}

		public MiningCostConfig()
		{
		}
	}

	public static Dictionary<int, OreLevelConfig> oreLevelConfigDic = new Dictionary<int, OreLevelConfig>();

	public static Dictionary<int, MiningCostConfig> miningCostConfigDic = new Dictionary<int, MiningCostConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.JewelConfig> list = LoadPoto<m.JewelConfig>("JewelConfig");
		for (int i = 0; i < list.Count; i++)
		{
			m.JewelConfig s = list[i];
			OreLevelConfig value = new OreLevelConfig(s);
			oreLevelConfigDic.Add(value.oreLevel, value);
		}
		List<m.JewelCostConfig> list2 = LoadPoto<m.JewelCostConfig>("JewelCostConfig");
		for (int j = 0; j < list2.Count; j++)
		{
			m.JewelCostConfig s2 = list2[j];
			MiningCostConfig value2 = new MiningCostConfig(s2);
			miningCostConfigDic.Add(value2.miningTimes, value2);
		}
	}

	/// <summary>
	/// Level 0 returns 0 without a lookup. A missing level logs an error and returns 1.
	/// </summary>
	public static int GetOreLevelNeedTimes(int oreLevel)
	{
		if (oreLevel == 0)
		{
			return 0;
		}
		if (oreLevelConfigDic.ContainsKey(oreLevel))
		{
			return oreLevelConfigDic[oreLevel].miningTimes;
		}
		Debug.LogError("GetOreLevelConfig failed oreLevel = " + oreLevel);
		return 1;
	}

	public static BigDecimal GetMiningCost(int inputMiningTimes)
	{
		if (miningCostConfigDic.ContainsKey(inputMiningTimes))
		{
			return miningCostConfigDic[inputMiningTimes].miningCost;
		}
		Debug.LogError("GetMiningCost failed inputMiningTimes = " + inputMiningTimes);
		// The fallback reads the key equal to the row count. With 10 rows it reads key 10, which
		// assumes the keys run from 1 to Count; if that key is absent, the indexer throws
		// KeyNotFoundException.
		return miningCostConfigDic[miningCostConfigDic.Count].miningCost;
	}

	/// <summary>
	/// Returns the number of cost rows. This is the same number GetMiningCost uses as its fallback
	/// key.
	/// </summary>
	public static int GetTotalMiningCostConfigLength()
	{
		return miningCostConfigDic.Count;
	}
}
