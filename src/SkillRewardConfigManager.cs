/*
 * Loads skill-challenge rank reward rows when Init runs and serves them through a dictionary. A
 * miss is logged and answered with a zero-valued placeholder instead of null.
 */
using System.Collections.Generic;
using UnityEngine;

public class SkillRewardConfigManager : ProtoBase
{

    public class SkillBattleRewardConfig
    {
        public int ranking;
        public int equipmentRSReward;
        public int retinueRSReward;

        public SkillBattleRewardConfig(m.SkillsChallengeRankRewardConfig s)
        {
            this.ranking = s.Ranking;
            this.equipmentRSReward = s.EquipmentRSReward;
            this.retinueRSReward = s.RetinueRSReward;
        }


        /// <summary>
        /// Placeholder for misses. ranking and both reward values stay 0.
        /// </summary>
        public SkillBattleRewardConfig() { }
      
    }

    public static Dictionary<int, SkillBattleRewardConfig> skillRewardConfigDic = new Dictionary<int, SkillBattleRewardConfig>();


    public static void Init()
    {
        ReadData();
    }


    static void ReadData()
    {
        List<m.SkillsChallengeRankRewardConfig> skillConfigList = LoadPoto<m.SkillsChallengeRankRewardConfig>("SkillsChallengeRankRewardConfig");
        for (int i = 0; i < skillConfigList.Count; i++)
        {
            m.SkillsChallengeRankRewardConfig s = skillConfigList[i];
            SkillBattleRewardConfig r = new SkillBattleRewardConfig(s);
            // Rows are keyed by their position in the loaded list (0, 1, 2, ...), not by the
            // ranking field, so GetSkillBattleRewardConfig's argument is matched against that
            // position. The third row is key 2 whatever its ranking value.
            skillRewardConfigDic.Add(i, r);
        }
    }

    public static SkillBattleRewardConfig GetSkillBattleRewardConfig(int ranking)
    {
        if (skillRewardConfigDic.ContainsKey(ranking))
        {
            return skillRewardConfigDic[ranking];
        }
        Debug.LogError("GetSkillBattleRewardConfig failed ID = " + ranking);
        return new SkillBattleRewardConfig();
    }
}
