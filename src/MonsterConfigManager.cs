using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Monster stats keyed by ID, with the altar and chest rows the server sends next to them, and
/// the targets of the skills challenge. They start from local data, and server updates can
/// replace the monsters, altars and chests.
/// </summary>
public class MonsterConfigManager : ProtoBase
{
    public static Dictionary<int, MonsterConfig> monsterConfigDic = new Dictionary<int, MonsterConfig>();
    public static Dictionary<int, m.AltarConfig> altarConfigDic = new Dictionary<int, m.AltarConfig>();
    public static Dictionary<int, m.ChestConfig> chestConfigDic = new Dictionary<int, m.ChestConfig>();
    public static Dictionary<int, SkillsChallengeMConfig> skillsChallengeMConfigDic = new Dictionary<int, SkillsChallengeMConfig>();

    /// <summary>
    /// Run once: a second load repeats the keys and throws.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.MonsterConfig> monsterList = LoadPoto<m.MonsterConfig>("MonsterConfig");
        for (int i = 0; i < monsterList.Count; i++)
        {
            MonsterConfig config = new MonsterConfig(monsterList[i]);
            monsterConfigDic.Add(config.ID, config);
        }

        List<m.AltarConfig> altarList = LoadPoto<m.AltarConfig>("AltarConfig");
        for (int i = 0; i < altarList.Count; i++)
        {
            altarConfigDic.Add(altarList[i].ID, altarList[i]);
        }

        List<m.ChestConfig> chestList = LoadPoto<m.ChestConfig>("ChestConfig");
        for (int i = 0; i < chestList.Count; i++)
        {
            chestConfigDic.Add(chestList[i].ID, chestList[i]);
        }

        List<m.SkillsChallengeMConfig> skillsChallengeList = LoadPoto<m.SkillsChallengeMConfig>("SkillsChallengeMConfig");
        for (int i = 0; i < skillsChallengeList.Count; i++)
        {
            SkillsChallengeMConfig config = new SkillsChallengeMConfig(skillsChallengeList[i]);
            skillsChallengeMConfigDic.Add(config.ID, config);
        }
    }

    /// <summary>
    /// An unknown ID logs an error and returns an empty monster with a null name and zero
    /// multipliers.
    /// </summary>
    public static MonsterConfig GetMonsterConfig(int ID)
    {
        if (monsterConfigDic.ContainsKey(ID))
        {
            return monsterConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetMonsterConfig failed ID = " + ID);
            return new MonsterConfig();
        }
    }

    /// <summary>
    /// Same fallback as GetMonsterConfig: a logged error and an empty target.
    /// </summary>
    public static SkillsChallengeMConfig GetSkillsChallengeMConfig(int ID)
    {
        if (skillsChallengeMConfigDic.ContainsKey(ID))
        {
            return skillsChallengeMConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetSkillsChallengeMConfig failed ID = " + ID);
            return new SkillsChallengeMConfig();
        }
    }

    /// <summary>
    /// Server update: in each table the sent IDs replace the rows they name and the other rows
    /// stay. A null array leaves its table as it is.
    /// </summary>
    public static void ReceiveNewData(m.MonsterConfig[] monsterConfig, m.AltarConfig[] altarConfig, m.ChestConfig[] chestConfig)
    {
        if (monsterConfig != null)
        {
            for (int i = 0; i < monsterConfig.Length; i++)
            {
                monsterConfigDic.Remove(monsterConfig[i].ID);
            }
            for (int i = 0; i < monsterConfig.Length; i++)
            {
                MonsterConfig config = new MonsterConfig(monsterConfig[i]);
                monsterConfigDic.Add(config.ID, config);
            }
        }

        if (altarConfig != null)
        {
            for (int i = 0; i < altarConfig.Length; i++)
            {
                altarConfigDic.Remove(altarConfig[i].ID);
            }
            for (int i = 0; i < altarConfig.Length; i++)
            {
                altarConfigDic.Add(altarConfig[i].ID, altarConfig[i]);
            }
        }

        if (chestConfig != null)
        {
            for (int i = 0; i < chestConfig.Length; i++)
            {
                chestConfigDic.Remove(chestConfig[i].ID);
            }
            for (int i = 0; i < chestConfig.Length; i++)
            {
                chestConfigDic.Add(chestConfig[i].ID, chestConfig[i]);
            }
        }
    }

    public class MonsterConfig
    {
        public int ID;
        public string name;
        public int race;

        public float HPMultiplier;                  //生命加成
        public float damageMultiplier;              //攻击加成
        public float criticalRateMultiplier;        //暴击概率加成
        public float criticalDamageMultiplier;      //暴击伤害加成
        public float parryRateMultiplier;           //格挡概率加成
        public float parryDamageMultiplier;         //格挡伤害加成
        public float skillCoolDownMultiplier;       //冷却时间加成

        public int skillID1;                        //技能编号
        public int skillID2;
        public int skillID3;
        public int skillID4;

        public float attackDamageDelayInSecond;
        public float trickDamageDelayInSecond;
        public float skillDamageDelayInSecond;

        public MonsterConfig(m.MonsterConfig s)
        {
            ID = s.ID;
            name = s.Name;
            race = s.race;

            HPMultiplier = s.HPMultiplier;
            damageMultiplier = s.DamageMultiplier;
            criticalRateMultiplier = s.CriticalRateMultiplier;
            criticalDamageMultiplier = s.CriticalDamageMultiplier;
            parryRateMultiplier = s.ParryRateMultiplier;
            parryDamageMultiplier = s.ParryDamageMultiplier;
            skillCoolDownMultiplier = s.SkillCooldownMultiplier;

            skillID1 = s.SkillID1;
            skillID2 = s.SkillID2;
            skillID3 = s.SkillID3;
            skillID4 = s.SkillID4;

            // The table gives delays in frames at 30 per second, as for bosses.
            attackDamageDelayInSecond = s.AttackDamageDelayInFrame / 30f;
            trickDamageDelayInSecond = s.TrickDamageDelayInFrame / 30f;
            skillDamageDelayInSecond = s.SkillDamageDelayInFrame / 30f;
        }

        public MonsterConfig()
        {
        }
    }

    /// <summary>
    /// A target of the skills challenge: its HP and attack are the table's values as they stand.
    /// </summary>
    public class SkillsChallengeMConfig
    {
        public int ID;
        public string name;
        public string prefabName;
        public float scaleRate;
        public float HPMultiplier;
        public float damageMultiplier;
        public int beforeAttackTime;

        public SkillsChallengeMConfig(m.SkillsChallengeMConfig s)
        {
            ID = s.ID;
            name = s.Name;
            prefabName = s.PrefabName;
            scaleRate = s.ScaleRate;
            HPMultiplier = s.Hp;
            damageMultiplier = s.Damage;
            beforeAttackTime = s.BeforeAttackTime;
        }

        public SkillsChallengeMConfig()
        {
        }
    }
}
