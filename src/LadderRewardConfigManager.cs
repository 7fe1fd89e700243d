/*
 * Loads ladder reward rows and returns one by key, logging an error and returning an all-zero
 * default when the key is missing.
 */
using System.Collections.Generic;
using UnityEngine;

public class LadderRewardConfigManager : ProtoBase
{
	public class LadderRewardConfig
	{
		public int ranking;

		public int ladderCoin;

		public int raiseStone;

		public LadderRewardConfig(m.LadderRewardConfig s)
		{
			ranking = s.Ranking;
			ladderCoin = s.LadderCoin;
			raiseStone = s.RaiseStone;
		}

		public LadderRewardConfig()
		{
		}
	}

	public static Dictionary<int, LadderRewardConfig> ladderRewardConfigDic = new Dictionary<int, LadderRewardConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.LadderRewardConfig> list = LoadPoto<m.LadderRewardConfig>("LadderRewardConfig");
		for (int i = 0; i < list.Count; i++)
		{
			m.LadderRewardConfig s = list[i];
			LadderRewardConfig value = new LadderRewardConfig(s);
			// The key is the row index i, not the Ranking field. So GetLadderRewardConfig(2)
			// returns the third row loaded, whatever its ranking value is.
			ladderRewardConfigDic.Add(i, value);
		}
	}

	public static LadderRewardConfig GetLadderRewardConfig(int ranking)
	{
		if (ladderRewardConfigDic.ContainsKey(ranking))
		{
			return ladderRewardConfigDic[ranking];
		}
		Debug.LogError("GetLadderRewardConfig failed ID = " + ranking);
		return new LadderRewardConfig();
	}
}
