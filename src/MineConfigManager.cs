/*
 * Loads two lookup tables: mine types keyed by MineID, and per-level build data keyed by
 * MineLevel. Each getter logs an error on a missing key and returns an empty default, with zero
 * IDs and a null mineProduction. Two rows with the same key make Add throw during Init.
 */
using System.Collections.Generic;
using UnityEngine;

public class MineConfigManager : ProtoBase
{
	public class MineTypeConfig
	{
		public int mineID;

		public string mineName;

		public string mineIcon;

		public string mineNameIcon;

		public C_Item mineProduction;

		public MineTypeConfig(m.MineConfig s)
		{
			mineID = s.MineID;
			mineName = s.MineName;
			mineIcon = s.MineIcon;
			mineNameIcon = s.MineNameIcon;
			// The ProductionType value is handed straight to the C_Item constructor.
			mineProduction = new C_Item(s.ProductionType);
		}

		public MineTypeConfig()
		{
		}
	}

	public class MineLevelConfig
	{
		public int mineLevel;

		public int productionAmount;

		public List<C_Item> buildNeededItemList = new List<C_Item>();

		public MineLevelConfig(m.HomemineConfig s)
		{
			mineLevel = s.MineLevel;
			productionAmount = s.ProductionAmount;
			buildNeededItemList = new List<C_Item>();
			// Splits BuildNeeded on ';' into one C_Item per piece, so "a;b" gives two entries. An
			// empty string, or a trailing ';', still gives one empty piece that is passed to
			// C_Item.
			string[] array = s.BuildNeeded.Split(';');
			for (int i = 0; i < array.Length; i++)
			{
				buildNeededItemList.Add(new C_Item(array[i]));
			}
		}

		/// <summary>
		/// The default keeps the field initializer, so buildNeededItemList is an empty list, not
		/// null.
		/// </summary>
		public MineLevelConfig()
		{
		}
	}

	public static Dictionary<int, MineTypeConfig> mineTypeConifgDic = new Dictionary<int, MineTypeConfig>();

	public static Dictionary<int, MineLevelConfig> mineLevelConfigDic = new Dictionary<int, MineLevelConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.MineConfig> list = LoadPoto<m.MineConfig>("MineConfig");
		for (int i = 0; i < list.Count; i++)
		{
			m.MineConfig s = list[i];
			MineTypeConfig value = new MineTypeConfig(s);
			mineTypeConifgDic.Add(value.mineID, value);
		}
		List<m.HomemineConfig> list2 = LoadPoto<m.HomemineConfig>("HomemineConfig");
		for (int j = 0; j < list2.Count; j++)
		{
			m.HomemineConfig s2 = list2[j];
			MineLevelConfig value2 = new MineLevelConfig(s2);
			mineLevelConfigDic.Add(value2.mineLevel, value2);
		}
	}

	public static MineTypeConfig GetMineTypeConfig(int ID)
	{
		if (mineTypeConifgDic.ContainsKey(ID))
		{
			return mineTypeConifgDic[ID];
		}
		Debug.LogError("GetMineTypeConfig failed ID = " + ID);
		return new MineTypeConfig();
	}

	public static MineLevelConfig GetMineLevelConifg(int inputLevel)
	{
		if (mineLevelConfigDic.ContainsKey(inputLevel))
		{
			return mineLevelConfigDic[inputLevel];
		}
		Debug.LogError("GetMineLevelConifg failed ID = " + inputLevel);
		return new MineLevelConfig();
	}
}
