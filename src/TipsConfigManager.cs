/*
 * Loads tip rows into a static dictionary keyed by row position and appends one generic tip after
 * them. Tips are handed out by index or at random, and random picks are gated on the current
 * function version.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using m;

public class TipsConfigManager : ProtoBase
{
	public class TipsConfig
	{
		public int ID;
		public string tipsString;
		public int functionVersionNeeded;

		public TipsConfig()
		{
			ID = 0;
            tipsString = LSCManager.GetLS(LSInfo.小技巧_你知道吗Loading界面上会出现小技巧);
			functionVersionNeeded = 0;
		}

		public TipsConfig(m.TipsConfig sc)
		{
			ID = sc.tipsID;
			// Row tips get the GetLS text for LSInfo.小技巧 prepended to the row's own TipsString.
			tipsString = LSCManager.GetLS(LSInfo.小技巧) + sc.TipsString;
			functionVersionNeeded = sc.FunctionVersionNeeded;
		}
	}

	public static Dictionary<int, TipsConfig> tipsConfigDic = new Dictionary<int, TipsConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.TipsConfig> tipsList = LoadPoto<m.TipsConfig>("TipsConfig");
		for (int i = 0; i < tipsList.Count; i++)
		{
			m.TipsConfig tips = tipsList[i];
			TipsConfig tipsTS = new TipsConfig(tips);
			tipsConfigDic.Add(i, tipsTS);
		}

		TipsConfig tipsTS1 = new TipsConfig();
		// The generic tip goes at key n after rows 0 to n-1. With 4 rows the keys are 0 to 4, and
		// key 4 is the generic tip.
		tipsConfigDic.Add(tipsList.Count, tipsTS1);
	}

	/// <summary>
	/// 根据序号获得对应的小技巧，如果不存在则返回一个默认的TipsConfig
	/// </summary>
	/// <returns></returns>
	public static TipsConfig GetTips(int inputID)
	{
		if (tipsConfigDic.ContainsKey(inputID))
		{
			return tipsConfigDic[inputID];
		}
		else
			return new TipsConfig();
	}

	public static TipsConfig GetRandomTips()
	{
		// Range is exclusive at the top for ints, so the index falls in 0 to n and can land on the
		// generic tip. A tip whose functionVersionNeeded exceeds the current version is replaced
		// by a new generic tip rather than redrawn.
		int index = UnityEngine.Random.Range(0, tipsConfigDic.Count);
		if(tipsConfigDic.ContainsKey(index))
		{
			if(FunctionVersionManager.Instance.FunctionVersion >= tipsConfigDic[index].functionVersionNeeded)
			{
				return tipsConfigDic[index];
			}
			else
				return new TipsConfig();
		}
		else
			return new TipsConfig();
	}
}
