using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Monster active skills (MosASkillConfig), keyed by ID. They start from local data, and server
/// updates can replace them. Nothing reads the passive skills (MosPSkillConfig), so they are not kept.
/// </summary>
public class MosASkillConfigManager : ProtoBase
{
    //主动技能字典
    public static Dictionary<int, MonsterActiveSkillConfig> monsterActiveSkillConfigDic = new Dictionary<int, MonsterActiveSkillConfig>();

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
    /// Server update: the sent IDs replace the active skills they name, the other rows stay. A null
    /// array changes nothing.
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
    }

    /// <summary>
    /// 怪物主动技能
    /// </summary>
    public class MonsterActiveSkillConfig
    {
        public int ID;                              //技能ID
        public float damageMultiplier;              //伤害倍数
        public int damageIntervalInMilliSecond;     //持续伤害的间隔
        public int continuousTimeInMilliSecond;     //持续伤害的时间
        public float coolDownTimeFirstRound;        //第一次释放前的冷却（秒）
        public float cooldownTime;                  //之后每次的冷却（秒）
        // Floating shields the skill raises, and what each takes to break: together the power of
        // the seal it puts on the player's skills.
        public int floatingShieldNum;
        public int floatingShieldDifficulty;

        public MonsterActiveSkillConfig(m.MosASkillConfig s)
        {
            ID = s.ID;
            damageMultiplier = s.DamageMultiplier;
            damageIntervalInMilliSecond = s.DamageIntervalInMilliSecond;
            continuousTimeInMilliSecond = s.ContinuousTimeInMilliSecond;
            coolDownTimeFirstRound = s.CoolDownTimeFirstRound;
            cooldownTime = s.CooldownTime;
            floatingShieldNum = s.FloatingShieldNum;
            floatingShieldDifficulty = s.FloatingShieldDifficulty;
        }

        public MonsterActiveSkillConfig()
        {
            ID = -1;
        }
    }
}
