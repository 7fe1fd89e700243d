/*
 * Loads the survivor rank reward table into a static dictionary and returns rows by key. A miss is
 * logged as an error and returns an empty reward with all fields zero.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class SurvivorRewardConfigManager:ProtoBase
{
	public class SurvivorRewardConfig
	{
		public int ranking;
		public int talentReward;
		public int ruleReward;

		public SurvivorRewardConfig(SurvivorTrialRankRewardConfig s)
		{
			ranking = s.Ranking;
			talentReward = s.TalentReward;
			ruleReward = s.RuleReward;
		}

		public SurvivorRewardConfig()
		{
		}
	}

	public static Dictionary<int, SurvivorRewardConfig> survivorRewardConfigDic = new Dictionary<int, SurvivorRewardConfig>();

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<SurvivorTrialRankRewardConfig> rewardList = LoadPoto<SurvivorTrialRankRewardConfig>("SurvivorTrialRankRewardConfig");
		for (int i = 0; i < rewardList.Count; i++)
		{
			SurvivorTrialRankRewardConfig conf = rewardList[i];
			SurvivorRewardConfig rewardConfigTS = new SurvivorRewardConfig(conf);
			// Keys are row positions, not the row's Ranking value. The ranking passed to the
			// getter must therefore be the zero-based row index: the third row is found under 2.
			survivorRewardConfigDic.Add(i, rewardConfigTS);
		}
	}

	public static SurvivorRewardConfig GetSurvivorTrialRewardConfig(int ranking)
	{
		if (survivorRewardConfigDic.ContainsKey(ranking))
		{
			return survivorRewardConfigDic[ranking];
		}
		else
		{
			Debug.LogError("GetSurvivorTrialRewardConfig failed ID = " + ranking.ToString());

			return new SurvivorRewardConfig();
		}
	}
}
