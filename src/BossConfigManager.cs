/*
 * Loads boss rows into a static dictionary keyed by ID and answers lookups, falling back to a
 * logged empty row. ReceiveNewData can later replace or add rows from an incoming array. Each row
 * copies stats, prefab and weapon names and skill IDs from the loaded record, and converts three
 * hit delays from frames to seconds.
 */
using UnityEngine;
using System.Collections.Generic;

public class BossConfigManager : ProtoBase
{
    /// <summary>
    /// Filled with Add, so a duplicate ID in the loaded table, or a second Init, throws
    /// ArgumentException.
    /// </summary>
    public static Dictionary<int, BossConfig> bossConfigDic = new Dictionary<int, BossConfig>();


    private void Start()
    {
    }
	public BossConfigManager()
	{
	}

	public static void Init()
	{
		ReadData();
	}

	private static void ReadData()
	{
		List<m.BossConfig> source = LoadPoto<m.BossConfig>("BossConfig");
		for (int i = 0; i < source.Count; i++)
		{
			m.BossConfig serverConfig = source[i];
			BossConfig config = new BossConfig(serverConfig);
			bossConfigDic.Add(config.ID, config);
		}
	}

	/// <summary>
	/// On a miss the error is logged and a new BossConfig with zero stats and null names is
	/// returned, so callers never get null.
	/// </summary>
	public static BossConfig GetBossConfig(int ID)
	{
		if (bossConfigDic.ContainsKey(ID))
		{
			return bossConfigDic[ID];
		}
		else
		{
			Debug.LogError("GetBossConfig failed ID = " + ID);
			return new BossConfig();
		}
	}

    /// <summary>
    /// Existing entries whose IDs appear in the array are removed first, and then every incoming
    /// row is added. IDs absent from the array keep their old rows. An ID repeated within the array
    /// makes the second Add throw, after the earlier rows are already in. A null array changes
    /// nothing.
    /// </summary>
    public static void ReceiveNewData(m.BossConfig[] bossConfig)
    {
        if (bossConfig != null)
        {
            for (int i = 0; i < bossConfig.Length; i++)
            {
                m.BossConfig serverConfig = bossConfig[i];
                if (bossConfigDic.ContainsKey(serverConfig.ID))
                {
                    bossConfigDic.Remove(serverConfig.ID);
                }
            }
            for (int i = 0; i < bossConfig.Length; i++)
            {
                BossConfig config = new BossConfig(bossConfig[i]);
                bossConfigDic.Add(config.ID, config);
            }
        }
    }
	public class BossConfig
	{
        public int ID;
        public string name;
        public int race;
		public string relatedPrefab;
        public float zoom;
        public string portrait;
        public string leftWeaponPrefabName;
        public string rightWeaponPrefabName;

        public int enemyType;  //敌人类型
        public int smallEnemyType;

        public float attackMultiplier;   //攻击加成
        public float HPMultiplier; //生命加成
        public float skillCoolDownMultiplier; //冷却时间加成

        public int criticalRateMultiplier; //暴击概率加成
        public int criticalDamage;
        public int parryRateMultiplier; //格挡概率加成
        public float parryDamage; //格挡伤害加成

        public int skillID1;
        public int skillID2; //技能编号
        public int skillID3;
        public int skillID4;

        public int DModeSkillID1;
        public int DModeSkillID2; //D模式技能编号（战队读表用）

        /// <summary>
        /// These three delays are held in seconds, not in the frames the record gives.
        /// </summary>
        public float attackDamageDelayInSecond;
        public float trickDamageDelayInSecond;
        public float skillDamageDelayInSecond;

        public BossConfig(m.BossConfig s)
        {
            ID = s.ID;
            name = s.Name;
            race = s.race;
            relatedPrefab = s.relatedPrefabName;
            zoom = s.zoom;
            portrait = s.Portrait;
            leftWeaponPrefabName = s.LeftWeaponPrefabName;
            rightWeaponPrefabName = s.RightWeaponPrefabName;
            // enemyType and smallEnemyType take the record's HeroType and SmallHeroType.
            enemyType = s.HeroType;   //敌人类型
            smallEnemyType = s.SmallHeroType;

            attackMultiplier = s.AttackMultiplier;   //攻击加成
            HPMultiplier = s.HPMultiplier; //生命加成
            skillCoolDownMultiplier = s.SkillCooldownMultiplier; //冷却时间加成

            criticalRateMultiplier = s.CriticalRate; //暴击概率加成
            criticalDamage = s.CriticalDamage;
            parryRateMultiplier = s.ParryRate; //格挡概率加成
            parryDamage = s.ParryDamage; //格挡伤害加成

            skillID1 = s.SkillID1;
            skillID2 = s.SkillID2; //技能编号
            skillID3 = s.SkillID3;
            skillID4 = s.SkillID4;

            DModeSkillID1 = s.DModeSkillID1;
            DModeSkillID2 = s.DModeSkillID2;

            // Each frame count is divided by 30f, so 15 frames becomes 0.5 seconds. The float
            // divisor keeps the fraction that integer division would drop.
            attackDamageDelayInSecond = s.AttackDamageDelayInFrame / 30f;
            trickDamageDelayInSecond = s.TrickDamageDelayInFrame / 30f;
            skillDamageDelayInSecond = s.SkillDamageDelayInFrame / 30f;
        }

        public BossConfig()
        {
        }
	}
}
