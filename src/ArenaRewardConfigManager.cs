/*
 * Loads arena reward rows into a static dictionary and looks them up by key. When the key is
 * missing it logs an error and returns an empty reward whose fields are all zero.
 */
using UnityEngine;
using System.Collections.Generic;

public class ArenaRewardConfigManager : ProtoBase 
{
	public static Dictionary<int, ArenaRewardConfig> arenaRewardConfigDic = new Dictionary<int, ArenaRewardConfig>();
	public ArenaRewardConfigManager()
	{
	}

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.ArenaRewardConfig> source = LoadPoto<m.ArenaRewardConfig>("ArenaRewardConfig");
		for (int i = 0; i < source.Count; i++)
		{
			m.ArenaRewardConfig serverConfig = source[i];
			ArenaRewardConfig config = new ArenaRewardConfig(serverConfig);
			// The key is the row's position in the loaded list, starting at 0, not its ranking
			// field. GetArenaRewardConfig therefore expects that position.
			arenaRewardConfigDic.Add(i, config);
		}
	}

	public static ArenaRewardConfig GetArenaRewardConfig(int ranking)
	{
		if (arenaRewardConfigDic.ContainsKey(ranking))
		{
			return arenaRewardConfigDic[ranking];
		}
		else
		{
			Debug.LogError("GetArenaRewardConfig failed ID = " + ranking);
			return new ArenaRewardConfig();
		} 
	}

	public class ArenaRewardConfig
	{
		public int ranking;

		public int arenaCoin;

		public int raiseStone;

		public ArenaRewardConfig(m.ArenaRewardConfig s)
		{
			ranking = s.Ranking;
			arenaCoin = s.ArenaCoin;
			raiseStone = s.RaiseStone;
		}

		public ArenaRewardConfig()
		{
            
		}
	}
}
