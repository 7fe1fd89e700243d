/*
 * Loads the active and passive retinue skill tables into two static dictionaries, serves lookups
 * from them, and lets rows pushed by the server replace entries at run time. Active skills are
 * keyed by ID*100+rank, so one skill ID can hold several ranks; passive skills are keyed by ID
 * alone. Init must run before any lookup, and ReceiveNewData can run after it, overwriting entries
 * by key. A failed lookup logs an error and returns a default object with ID -1 rather than null.
 * The nested classes copy the generated protobuf rows and split the buff strings into BuffStruct
 * entries.
 */
using UnityEngine;
using System.Collections.Generic;
using m;//如果要访问protobuf生成的文件  需要引入 m 这个命名空间

/// <summary>
/// 随从技能的配置信息
/// </summary>
public class RetinueSkillConfigManager : ProtoBase
{
    //主动技能字典
    public static Dictionary<int, RetinueActiveSkillConfig> retinueActiveSkillConfigDic = new Dictionary<int, RetinueActiveSkillConfig>();
    //被动技能字典
    public static Dictionary<int, RetinuePassiveSkillConfig> retinuePassiveSkillConfigDic = new Dictionary<int, RetinuePassiveSkillConfig>();

    public static void Init()
    {
        ReadData();
    }
    private static void ReadData()
    {
        // Rows become wrappers keyed by ID*100+rank, so skill 2005 at rank 3 is stored at 200503.
        // The key stays unique only while rank is below 100.
        List<EntASkillConfig> tempList = LoadPoto<EntASkillConfig>("EntASkillConfig");

        for (int i = 0; i < tempList.Count; i++)
        {
            EntASkillConfig s = tempList[i];
            RetinueActiveSkillConfig tempConfig = new RetinueActiveSkillConfig(s);

            // A repeated key is logged with the skill ID and skipped, so the first such row in the
            // table wins. Passive skills below follow the same rule by ID.
            if (retinueActiveSkillConfigDic.ContainsKey(tempConfig.ID * 100 + tempConfig.rank))
            {
                Debug.LogError(tempConfig.ID);
                continue;
            }
            else
            {
                retinueActiveSkillConfigDic.Add(tempConfig.ID * 100 + tempConfig.rank, tempConfig);
            }
        }


        List<EntPSkillConfig> tempPlist = LoadPoto<EntPSkillConfig>("EntPSkillConfig");

        for (int j = 0; j < tempPlist.Count; j++)
        {
            EntPSkillConfig s = tempPlist[j];
            RetinuePassiveSkillConfig tempConfig = new RetinuePassiveSkillConfig(s);

            if (retinuePassiveSkillConfigDic.ContainsKey(tempConfig.ID))
            {
                Debug.LogError(tempConfig.ID);
                continue;
            }
            else
            {
                retinuePassiveSkillConfigDic.Add(tempConfig.ID, tempConfig);
            }
        }
    }

    #region 被其他类调用的方法
    /// <summary>
    /// 查询主动技能
    /// </summary>
    public static RetinueActiveSkillConfig GetRetinueActiveSkill(int skillID)
    {
        // Defaults to rank 1.
        return GetRetinueActiveSkill(skillID, 1);
    }
    /// <summary>
    /// 查询主动技能
    /// </summary>
    public static RetinueActiveSkillConfig GetRetinueActiveSkill(int skillID, int rankID)
    {
        // An exact rank match is returned directly. Otherwise ranks 1 and 2 are swapped and tried
        // once more, with an error log. Asking for skill 3001 at rank 2 when only 300101 exists
        // returns the rank-1 entry. Any other rank is retried unchanged, fails again, and falls
        // through to the default config.
        if (retinueActiveSkillConfigDic.ContainsKey(skillID * 100 + rankID))
        {
            return retinueActiveSkillConfigDic[skillID * 100 + rankID];
        }
		else if(rankID == 2)
		{
			rankID = 1;
		}
		else if(rankID == 1)
		{
			rankID = 2;
		}
		if(retinueActiveSkillConfigDic.ContainsKey(skillID * 100 + rankID))
		{
			Debug.LogError("可能有部分随从技能阶次配置错误 skillID = " + skillID + " rankID = " + rankID);
			return retinueActiveSkillConfigDic[skillID * 100 + rankID];
		}
        else
        {
            Debug.LogError("try to GetRetinueActiveSkill failed skillID = " + skillID + " rankID = " + rankID);
            // The default config has ID -1, a 30-second cooldown and one charge, so its timing
            // fields are not zero.
            return new RetinueActiveSkillConfig();
        }
    }
    /// <summary>
    /// 查询被动技能
    /// </summary>
    public static RetinuePassiveSkillConfig GetRetinuePassiveSkill(int skillID)
    {
        if (retinuePassiveSkillConfigDic.ContainsKey(skillID))
        {
            return retinuePassiveSkillConfigDic[skillID];
        }
        else
        {
            Debug.LogError("try to GetRetinuePassiveSkill failed skillID = " + skillID);
            return new RetinuePassiveSkillConfig();
        }
    }



    //服务器推送的数据
    public static void ReceiveNewData(EntASkillConfig[] entASkillConfig, EntPSkillConfig[] entPSkillConfig)
    {
        // A null array leaves that dictionary unchanged.
        if (entASkillConfig != null)
        {
            for (int i = 0; i < entASkillConfig.Length; i++)
            {
                EntASkillConfig s = entASkillConfig[i];
                // Every existing key for the pushed rows is removed first, then every row is
                // added, so a pushed row replaces the loaded one. Two rows with the same key
                // inside one push still make the second Add throw ArgumentException, because the
                // removal pass finishes before any add.
                if (retinueActiveSkillConfigDic.ContainsKey(s.ID * 100 + s.Rank))
                {
                    retinueActiveSkillConfigDic.Remove(s.ID * 100 + s.Rank);
                }
            }


            for (int i = 0; i < entASkillConfig.Length; i++)
            {
				RetinueActiveSkillConfig tempConfig = new RetinueActiveSkillConfig(entASkillConfig[i]);
                retinueActiveSkillConfigDic.Add(tempConfig.ID * 100 + tempConfig.rank, tempConfig);
            }
        }




        //服务器推送的数据
        if (entPSkillConfig != null)
        {
            // Passive rows are replaced the same way, keyed by ID alone.
            for (int j = 0; j < entPSkillConfig.Length; j++)
            {
                EntPSkillConfig s = entPSkillConfig[j];
                if (retinuePassiveSkillConfigDic.ContainsKey(s.ID))
                {
                    retinuePassiveSkillConfigDic.Remove(s.ID);
                }
            }

            for (int j = 0; j < entPSkillConfig.Length; j++)
            {
                RetinuePassiveSkillConfig tempConfig = new RetinuePassiveSkillConfig(entPSkillConfig[j]);
                retinuePassiveSkillConfigDic.Add(tempConfig.ID, tempConfig);
            }
        }
    }

    #endregion

    #region 数据解析

    /// <summary>
    /// 记录随从技能 “BUFF”类 状态信息
    /// </summary>
    public class BuffStruct
    {
        public int buffID;					//BUFFID
        public int buffValue;				//BUFF数值
        public int buffDurationInSecond;	//BUFF持续时间  以秒为单位

        public BuffStruct(string inputBuffString)
        {
            // Parses id:value:seconds, as in 101:20:5. Convert.ToInt32 throws on a piece that is
            // not a number, and a short string runs past the array end; either error is caught and
            // the first piece is logged. Fields parsed so far are kept and the rest stay 0, so
            // 101:20 gives a 0-second duration.
            string[] buffStrings = inputBuffString.Split(':');
            try
            {
                buffID = System.Convert.ToInt32(buffStrings[0]);
                buffValue = System.Convert.ToInt32(buffStrings[1]);
                buffDurationInSecond = System.Convert.ToInt32(buffStrings[2]);
            }
            catch
            {
                Debug.Log(buffStrings[0]);
            }
        }
    }

    /// <summary>
    /// 随从技能配置数据类型
    /// 
    /// </summary>
    public class RetinueActiveSkillConfig
    {
        public int ID;							//技能ID
        public string icon;						//技能图标
        public int rank;						//技能阶级[1:铜 2:银 3:金]
        public string skillName;				//技能名字
        public string skillDescription;			//技能描述
		public string skillDescriptionWithNoBBCode;
		public int coolDownTimeInSecond;			//技能的默认CD时间， 单位为秒
		public int maxChargeTimes;					//技能充能次数
		public int timePauseInMilliSecond;			//CCG模式下 释放技能的暂停时间
		public bool breakEnemySkill;				//是否打断敌人的技能  此属性只在策划提供电影特效时生效
		public float stunTime;
		public float sacrifiMultiplier;
		public int gravityTypeDMGPercentage;
		public float damageMultiplier;				//伤害倍数
		public int damageBasedOn;					//根据什么属性打击
		public float shieldMultiplier;				//护盾倍数
		public int shieldBaseOn;					//护盾基于属性
		public int shieldTimeInMilliSecond;			//护盾持续时间
		public string selfBuff;						//自身BUFF   完整字符串
		public List<BuffStruct> selfBuffStructList = new List<BuffStruct>();	//技能自身BUFF
		public string enemyDebuff;					//敌人DEBUFF  完整字符串
		public List<BuffStruct> enemyDebuffStructList = new List<BuffStruct>();//技能敌人Debuff
		public int fastCoolDownTimeInMilliSecond;	//技能释放后其他CD技能的减少时间
		public int fastCoolDownTarget;				//本技能释放后减少冷却时间的对象
		public bool dispel;							//是否是驱散技能

        /// <summary>
        /// 构造函数
        /// </summary>
        public RetinueActiveSkillConfig(EntASkillConfig s)
        {
            ID = s.ID;
            icon = s.SkillIcon;
            rank = s.Rank;
            skillName = s.SkillName;
            skillDescription = s.SkillDescription;					//配置中 你看到的描述信息  无定制
			skillDescriptionWithNoBBCode = s.SkillDescriptionWithOutBBCode;
            // The cooldown is taken from the PVE column; no other cooldown column is read.
            coolDownTimeInSecond = s.PVECoolDownTimeInSecound;
			maxChargeTimes = s.MaxChargeTimes;
			timePauseInMilliSecond = s.TimePauseInMilliSecond;
			breakEnemySkill = s.BreakEnemySkill;
			stunTime = s.StunTime;
			sacrifiMultiplier = s.SacrificeMultiplier;
			
			gravityTypeDMGPercentage = s.GravityTypeDMGPercentage;
			damageMultiplier = s.DamageMultiplier;
			damageBasedOn = s.DamageBaseOn;
			
			shieldMultiplier = s.ShieldMultiplier;
			//普通属性为 base  暴击属性是 baseCritical
			shieldBaseOn = s.ShieldBaseOn;
			shieldTimeInMilliSecond = s.ShieldTimeInMilliSecond;
			
			selfBuff = s.SelfBuff;
			selfBuffStructList = new List<BuffStruct>();
			// Buff strings are ';'-separated BuffStruct entries. An empty string leaves the list
			// empty, but a trailing ';' adds one all-zero BuffStruct built from the empty piece.
			if (selfBuff != string.Empty)
			{
				string[] tempBuffString = selfBuff.Split(';');
				for (int i = 0; i < tempBuffString.Length; i++)
				{
					BuffStruct tempData = new BuffStruct(tempBuffString[i]);
					selfBuffStructList.Add(tempData);
				}
			}

			enemyDebuff = s.EnemyDebuff;
			// Parsed the same way as the self buffs.
			enemyDebuffStructList = new List<BuffStruct>(0);
			if (enemyDebuff != string.Empty)
			{
				string[] tempDebuffString = enemyDebuff.Split(';');
				for (int j = 0; j < tempDebuffString.Length; j++)
				{
					BuffStruct tempData = new BuffStruct(tempDebuffString[j]);
					enemyDebuffStructList.Add(tempData);
				}
			}
			
			fastCoolDownTimeInMilliSecond = s.FastCoolDownTimeInMilliSecond;
			fastCoolDownTarget = s.FastCoolDownTarget;
			dispel = s.Dispel;
        }
        public RetinueActiveSkillConfig()
        {
            // Fallback for failed lookups. Its buff lists come from the field initializers and
            // stay empty, while rank is left at 0.
            ID = -1;
            icon = string.Empty;
            skillName = string.Empty;
            skillDescription = string.Empty;
            coolDownTimeInSecond = 30;
			maxChargeTimes = 1;

			timePauseInMilliSecond = 0;
			breakEnemySkill = false;
			stunTime = 0;
			sacrifiMultiplier = 0;
			
			gravityTypeDMGPercentage = 0;

			damageMultiplier = 0;
			damageBasedOn = 0;
			
			shieldMultiplier = 0;
			shieldBaseOn = 0;
			shieldTimeInMilliSecond = 0;
			
			selfBuff = string.Empty;
			enemyDebuff = string.Empty;
			
			fastCoolDownTimeInMilliSecond = 0;
			fastCoolDownTarget = 0;
			dispel = false;
        }
    }

	/// <summary>
	/// 随从被动技能的类型
	/// value 和 valueType 是解析后的数据  具体被动技能相关数据参考XML
	/// </summary>
	/// 技能ID	技能图标	名称	描述	额外先决条件类型ID	标准值	加成数据	属性类型
	/// 1001									0			0		1
	/// 1002									0			0		2
	/// 1003									6			50		0
	/// 1004									6			40		0
	/// 1005									0			0		3
	/// 1006									0			0		4
	/// 1007									0			0		8
	/// 1008									0			0		9
	/// 1009									0			0		10
	/// 1010									0			0		5
	/// 1011									0			0		6
	/// 1012									0			0		7
    public class RetinuePassiveSkillConfig
    {
        public int ID;							//技能ID
        public string icon;						//图标
        public string name;						//技能名字
        public string description;				//技能描述
		public string descriptionWithNoBBCode;	//没有颜色描述的技能描述
        public int extraActivatedConditionType;	//额外激活条件
        public float value;						//技能固有值
		public float advancedValue;				//进阶技能值
		/// <summary>
		/// Attribute type code read straight from the row's ValueType column.
		/// </summary>
		public int valueType;					//将被动技能的属性转化为数字形式
		public int triggerID;					//触发被动以后ID	
		public int advancedTriggerID;			//进阶触发后ID
        public RetinuePassiveSkillConfig(EntPSkillConfig s)
        {
            ID = s.ID;
            icon = s.SkillIcon;
            icon = s.SkillIcon;
            name = s.Name;
            description = s.description;
            descriptionWithNoBBCode = s.DescriptionWithOutBBCode;
            extraActivatedConditionType = s.ExtraActivatedConditionType;
            value = s.Value;
			advancedValue = s.AdvancedValue;
			valueType = s.ValueType;
			triggerID = s.TriggerID;
			advancedTriggerID = s.AdvancedTriggerID;
        }
        public RetinuePassiveSkillConfig()
        {
            // Fallback for failed lookups, with ID -1 and empty strings. Every numeric field stays
            // 0.
            ID = -1;
            icon = string.Empty;
            icon = string.Empty;
            name = string.Empty;
            description = string.Empty;
        }
    }

    #endregion
}
