using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Monster stats keyed by ID, and the targets of the skills challenge. The monsters start from
/// local data, and server updates can replace them.
/// </summary>
public class MonsterConfigManager : ProtoBase
{
    public static Dictionary<int, MonsterConfig> monsterConfigDic = new Dictionary<int, MonsterConfig>();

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
    /// Server update: the sent IDs replace the monsters they name and the other rows stay. A null
    /// array leaves the table as it is. Nothing reads altars or chests, so those rows are not kept.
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
    /// A target of the skills challenge (m.SkillsChallengeMConfig's ID, Name, Hp, Damage); nothing loads
    /// the table yet.
    /// </summary>
    public class SkillsChallengeMConfig
    {
        public int ID;
        public string name;
        public float HPMultiplier;
        public float damageMultiplier;
    }
}
