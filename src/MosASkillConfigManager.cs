using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Monster skills: the active skills (MosASkillConfig) and the passive ones (MosPSkillConfig),
/// keyed by ID. They start from local data, and server updates can replace them.
/// </summary>
public class MosASkillConfigManager : ProtoBase
{
    //主动技能字典
    public static Dictionary<int, MonsterActiveSkillConfig> monsterActiveSkillConfigDic = new Dictionary<int, MonsterActiveSkillConfig>();
    //被动技能字典
    public static Dictionary<int, MonsterPassiveSkillConfig> monsterPassiveSkillConfigDic = new Dictionary<int, MonsterPassiveSkillConfig>();

    public static void Init()
    {
        ReadData();
    }

    /// <summary>
    /// A repeated ID keeps the first row and logs the ID.
    /// </summary>
    private static void ReadData()
    {
        List<m.MosASkillConfig> activeList = LoadPoto<m.MosASkillConfig>("MosASkillConfig");
        for (int i = 0; i < activeList.Count; i++)
        {
            MonsterActiveSkillConfig config = new MonsterActiveSkillConfig(activeList[i]);
            if (monsterActiveSkillConfigDic.ContainsKey(config.ID))
            {
                Debug.LogError("MosASkillConfig repeated ID = " + config.ID);
                continue;
            }
            monsterActiveSkillConfigDic.Add(config.ID, config);
        }

        List<m.MosPSkillConfig> passiveList = LoadPoto<m.MosPSkillConfig>("MosPSkillConfig");
        for (int j = 0; j < passiveList.Count; j++)
        {
            MonsterPassiveSkillConfig config = new MonsterPassiveSkillConfig(passiveList[j]);
            if (monsterPassiveSkillConfigDic.ContainsKey(config.ID))
            {
                Debug.LogError("MosPSkillConfig repeated ID = " + config.ID);
                continue;
            }
            monsterPassiveSkillConfigDic.Add(config.ID, config);
        }
    }

    /// <summary>
    /// An unknown ID logs an error and returns an empty skill with ID -1.
    /// </summary>
    public static MonsterActiveSkillConfig GetMonsterActiveSkill(int skillID)
    {
        if (monsterActiveSkillConfigDic.ContainsKey(skillID))
        {
            return monsterActiveSkillConfigDic[skillID];
        }
        else
        {
            Debug.LogError("try to GetMonsterActiveSkill failed skillID = " + skillID);
            return new MonsterActiveSkillConfig();
        }
    }

    /// <summary>
    /// Server update: the sent IDs replace the rows they name, the other rows stay. A null array
    /// changes nothing.
    /// </summary>
    public static void ReceiveNewData(m.MosASkillConfig[] mosASkillConfig, m.MosPSkillConfig[] mosPSkillConfig)
    {
        if (mosASkillConfig != null)
        {
            for (int i = 0; i < mosASkillConfig.Length; i++)
            {
                monsterActiveSkillConfigDic.Remove(mosASkillConfig[i].ID);
            }
            for (int i = 0; i < mosASkillConfig.Length; i++)
            {
                MonsterActiveSkillConfig config = new MonsterActiveSkillConfig(mosASkillConfig[i]);
                monsterActiveSkillConfigDic.Add(config.ID, config);
            }
        }

        if (mosPSkillConfig != null)
        {
            for (int j = 0; j < mosPSkillConfig.Length; j++)
            {
                monsterPassiveSkillConfigDic.Remove(mosPSkillConfig[j].ID);
            }
            for (int j = 0; j < mosPSkillConfig.Length; j++)
            {
                MonsterPassiveSkillConfig config = new MonsterPassiveSkillConfig(mosPSkillConfig[j]);
                monsterPassiveSkillConfigDic.Add(config.ID, config);
            }
        }
    }

    /// <summary>
    /// 怪物主动技能
    /// </summary>
    public class MonsterActiveSkillConfig
    {
        public int ID;                              //技能ID
        public string icon;                         //技能图标
        public string skillName;
        public string skillDescription;
        public bool breakShield;                    //是否破盾
        public bool dispel;                         //是否驱散
        public float damageMultiplier;              //伤害倍数
        public float avoidDamageReduction;
        public string debuffString;
        public int chargeTimeInMiliSeconds;         //蓄力时间
        public int avoidDifficulty;
        public int continuousTimeInMilliSecond;     //持续时间
        public int damageIntervalInMilliSecond;     //持续伤害的间隔
        public int breakPointNum;
        public int breakDifficulty;
        public float coolDownTimeFirstRound;        //第一轮的冷却时间
        public float coolDownTime;
        public int weakPointTimeInMilliSecond;
        public int floatingShieldNum;
        public int floatingShieldDifficulty;

        public MonsterActiveSkillConfig(m.MosASkillConfig s)
        {
            ID = s.ID;
            icon = s.skillIcon;
            skillName = s.Name;
            skillDescription = s.Description;
            breakShield = s.BreakShield;
            dispel = s.Dispel;
            damageMultiplier = s.DamageMultiplier;
            avoidDamageReduction = s.AvoidDamageReduction;
            debuffString = s.DebuffString;
            chargeTimeInMiliSeconds = s.ChargeTimeInMiliSeconds;
            avoidDifficulty = s.AvoidDifficulty;
            continuousTimeInMilliSecond = s.ContinuousTimeInMilliSecond;
            damageIntervalInMilliSecond = s.DamageIntervalInMilliSecond;
            breakPointNum = s.BreakPointNum;
            breakDifficulty = s.BreakDifficulty;
            coolDownTimeFirstRound = s.CoolDownTimeFirstRound;
            coolDownTime = s.CooldownTime;
            weakPointTimeInMilliSecond = s.weakPointTimeInMilliSecond;
            floatingShieldNum = s.FloatingShieldNum;
            floatingShieldDifficulty = s.FloatingShieldDifficulty;
        }

        public MonsterActiveSkillConfig()
        {
            ID = -1;
        }
    }

    /// <summary>
    /// 怪物被动技能 (only what is shown: icon, name and description)
    /// </summary>
    public class MonsterPassiveSkillConfig
    {
        public int ID;
        public string icon;
        public string skillName;
        public string skillDescription;

        public MonsterPassiveSkillConfig(m.MosPSkillConfig s)
        {
            ID = s.ID;
            icon = s.Icon;
            skillName = s.Name;
            skillDescription = s.Description;
        }
    }
}
