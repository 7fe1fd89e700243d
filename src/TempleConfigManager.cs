/*
 * Loads three temple tables into static dictionaries: production settings keyed by use time,
 * statues keyed by statue ID, and statue experience keyed by level. Each getter does an exact key
 * lookup and returns a new default object instead of null when the key is absent.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class TempleConfigManager : ProtoBase
{
	public class TempleConfig
	{
		public int useTime; //生产周期
		public double beliefPtCost; //信念力消耗
		public int diamondCost; //钻石消耗
		public int relicSpiritProduce; //圣物碎片生产（一周期）

		public TempleConfig(m.TempleConfig s)
		{
			useTime = s.UseTime;
			beliefPtCost = s.BeliefPtCost;
			diamondCost = s.DiamondCost;
			relicSpiritProduce = s.RelicSpiritProduce;
		}

		/// <summary>
		/// useTime -1 marks the not-found fallback; the three costs and outputs stay zero.
		/// </summary>
		public TempleConfig()
		{
			useTime = -1;
		}
	}

	public class TempleStatueConfig
	{
		public int statueID; //雕像ID
		public string statueIcon; //图标Icon
		public int statueRarity; //雕像稀有度
		public string statueName; //名字Name
		public string statueEffectDesc; //效果描述Effect
		public double effectBaseValue; //基础效果 
		public double effectLvUpValue; //每升级效果增长值

		public TempleStatueConfig(m.TempleStatueConfig s)
		{
			statueID = s.StatueID;
			statueRarity = s.Rarity;
			statueIcon = s.Icon;
			statueName = s.StatueName;
			statueEffectDesc = s.StatueEffect;
			effectBaseValue = s.EffectBaseValue;
			effectLvUpValue = s.EffectLvUpValue;
		}

		/// <summary>
		/// Leaves strings null and values zero; GetTempleStatueConfig returns this for an unknown
		/// ID, so statueName and statueIcon read null.
		/// </summary>
		public TempleStatueConfig()
		{

		}
	}

	public class StatueExpConfig
	{
		public int StatueLv; //雕像等级
        public double levelUpExp; //升级需要的经验

		public StatueExpConfig(m.StatueExpConfig s)
		{
			StatueLv = s.StatueLv;
			levelUpExp = s.LevelUpExp;
		}

		public StatueExpConfig()
		{

		}
	}

	public static Dictionary<int, TempleConfig> templeConfigDic = new Dictionary<int, TempleConfig>(); //神庙倒计时表
	//雕像表
	public static Dictionary<int, TempleStatueConfig> TempleStatueDic = new Dictionary<int, TempleStatueConfig>();
    //雕像等级表
	public static Dictionary<int, StatueExpConfig> statueExpDic = new Dictionary<int, StatueExpConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.TempleConfig> itemList = LoadPoto<m.TempleConfig>("TempleConfig");
		for (int i = 0; i < itemList.Count; i++)
		{
			m.TempleConfig item = itemList[i];
			TempleConfig itemTS = new TempleConfig(item);
			// Keyed by useTime itself, so GetTempleConfig takes a production-cycle value rather
			// than a row ID. Two rows with the same cycle make Dictionary.Add throw.
			templeConfigDic.Add(itemTS.useTime, itemTS);
		}

		List<m.TempleStatueConfig> itemList1 = LoadPoto<m.TempleStatueConfig>("TempleStatueConfig");
		for (int i = 0; i < itemList1.Count; i++)
		{
			m.TempleStatueConfig item = itemList1[i];
			TempleStatueConfig itemTS = new TempleStatueConfig(item);
			TempleStatueDic.Add(itemTS.statueID, itemTS);
		}

		List<m.StatueExpConfig> itemList2 = LoadPoto<m.StatueExpConfig>("StatueExpConfig");
		for (int i = 0; i < itemList2.Count; i++)
		{
			m.StatueExpConfig item = itemList2[i];
			StatueExpConfig itemTS = new StatueExpConfig(item);
			statueExpDic.Add(itemTS.StatueLv, itemTS);
		}
	}

	public static TempleConfig GetTempleConfig(int useTimes)
	{
		if (templeConfigDic.ContainsKey(useTimes))
		{
			return templeConfigDic[useTimes];
		}
		else
			return new TempleConfig();
	}

	public static TempleStatueConfig GetTempleStatueConfig(int targetTempleStatueID)
	{
		if (TempleStatueDic.ContainsKey(targetTempleStatueID))
		{
			return TempleStatueDic[targetTempleStatueID];
		}
		else
			return new TempleStatueConfig();
	}

	/// <summary>
	/// A missing level returns an object with StatueLv 0 and levelUpExp 0.
	/// </summary>
	public static StatueExpConfig GetStatueExpConfig(int targetStatueLv)
	{
		if (statueExpDic.ContainsKey(targetStatueLv))
		{
			return statueExpDic[targetStatueLv];
		}
		else
			return new StatueExpConfig();
	}
}
