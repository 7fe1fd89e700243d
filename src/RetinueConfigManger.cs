/*
 * Loads the retinue configuration tables through ProtoBase.LoadPoto into static lists and
 * dictionaries, then answers lookups by ID, crack item, treasure level, total rating and level.
 * Init must run before any getter. It builds every RetinueConfig first and only then runs
 * PostProcess, because each bond entry resolves its partner's name through GetRetinueConfig.
 * Getters return a default-constructed object instead of null when a key is missing, and some of
 * them also log an error. The nested classes wrap the generated protobuf rows, parse the ';' and
 * ':' encoded bond and peak strings, and format bond text with colored localized templates.
 * UpdateRetinueENnum recounts, from the player's formations, how many bond partners of each config
 * are fielded.
 */
using UnityEngine;
using System.Collections.Generic;
using m;//如果要访问protobuf生成的文件  需要引入 m 这个命名空间

/// <summary>
/// 随从的主要配置数据类
/// 
/// 如何新建随从： 
/// 1.新建到EntourageConfig.xml或者EnontourageConfig.json中    目前xml被修改后 ，每次运行会自动转化成.bytes格式
/// 		EntourageConfig.xml记录了关于随从的绝大多数数据
/// 		一般来说，如果想对现有随从做出大的调整或全面修改，可以先修改三围（aptitude） 然后反复试验dpsMultiplier    hpsMultiplier    hpMultiplier 三个参数以修改“总评”
/// 2.新建随从 PeakSetInfo 配置到RetinuePeakSetInfo.xml或者RetinuePeakSetInfo.json中    目前xml被修改后 ，每次运行会自动转化成.bytes格式
/// 		RetinuePeakSetInfo.xml 记录了随从的“巅峰组合”数据
/// 3.新建随从 RetinueSetInfo 配置到RetinueSetInfo.xml或者RetinueSetInfo.json中    目前xml被修改后 ，每次运行会自动转化成.bytes格式
/// 		RetinueSetInfo.xml 记录了随从的“羁绊”数据
/// 
/// 
/// 如何调整随从总评
/// 1.在exel上尝试修改dpsMultiplier    hpsMultiplier    hpMultiplier 三个参数    使得计算出来总评为想要的值
/// 2.将新计算出来的三个值，修改到 EntourageConfig.xml或者EnontourageConfig.json中
/// 3.将新计算出来的总评，修改到 Shining.json   中
/// 
/// 对随从进行调整包括以下几点
/// 1.修改随从的三围，包括随从的技能描述（修改xml或json）
/// 2.修改随从的总评或者绝伦阶段数据（修改xml或json）
/// 3.修改随从的成长数据（修改xml或json）
/// 4.对随从进行缩放（修改xml或json）
/// 5.修改随从的绝灵/专属装备数据 （修改xml或json）
/// 6.修改随从拥有的技能和被动技能数据（修改xml或json）
/// 
/// </summary>
public class RetinueConfigManger : ProtoBase
{
	//静态调用 使用
	public static List<RetinueConfig> retinueConfigList = new List<RetinueConfig>(); 	//所有随从配置数据
	/// <summary>
	/// Keyed by RetinueConfig.ID and holding the same objects as retinueConfigList, so a change
	/// made through one, such as ENnum, shows in the other. The list keeps load order, and
	/// GetRetinueConfigForTargetCrack and UpdateRetinueENnum walk it in that order.
	/// </summary>
	public static Dictionary<int, RetinueConfig> retinueConfigDic = new Dictionary<int, RetinueConfig>(); //随从ID对应的数据

	/// <summary>
	/// Keyed by expID. GetRetinueLevelUpNeedExpBookNum reaches it with a level divided by 100.
	/// </summary>
	public static Dictionary<int, RetinueExpConfig> retinueExpConfigDic = new Dictionary<int, RetinueExpConfig>(); //经验书配置信息
	public static Dictionary<int, RetinueRankConfig> retinueRankConfigDic = new Dictionary<int, RetinueRankConfig>(); //等级阶配置信息
	public static Dictionary<int, RetinueRaiseConfig> retinueRaiseConfigDic = new Dictionary<int, RetinueRaiseConfig>();  //随从突破配置信息
	/// <summary>
	/// Holds a zero-valued entry at key 0 ahead of the loaded levels.
	/// GetRetinueShinConfigByTotalApptitude scans every entry by its totalApptitude threshold.
	/// </summary>
	public static Dictionary<int, RetinueShinningConfig> retinueShinningConfigDic = new Dictionary<int, RetinueShinningConfig>(); //随从珍宝配置数据    key为珍宝等级   value为本珍宝等级与上一珍宝等级的总评差


	/// <summary>
	/// Call once before any lookup. Nothing here clears the static collections, and Dictionary.Add
	/// throws ArgumentException on a key already present, so a second call fails on the first
	/// repeated ID.
	/// </summary>
	public static void Init()
	{
		ReadData();
	}


	private static void ReadData()
	{
		#region 从json或者.bytes中读出数据
		// Each table is loaded by name and turned row by row into a wrapper. A repeated ID within
		// any table makes Add throw, and that stops the loading of every later table.
		List<EntourageConfig> tempList = LoadPoto<EntourageConfig>("EntourageConfig");

		for (int i = 0; i < tempList.Count; i++)
		{
			EntourageConfig tempConfig = tempList[i];

			//构成随从配置数据
			RetinueConfig tempRetinueConfig = new RetinueConfig(tempConfig);

			//添加到字典列表
			retinueConfigDic.Add(tempRetinueConfig.ID, tempRetinueConfig);
			retinueConfigList.Add(tempRetinueConfig);
		}
		// A second pass is needed because PostProcess makes each bond entry look up its partner
		// through GetRetinueConfig, which finds only configs already added. Running it inside the
		// first loop would give partners further down the table the default config, an empty name
		// and an error log.
		for (int m = 0; m < tempList.Count; m++)
		{
			retinueConfigList[m].PostProcess();
		}

		List<EntourageExpConfig> tempExpList = LoadPoto<EntourageExpConfig>("EntourageExpConfig");

		for (int j = 0; j < tempExpList.Count; j++)
		{
			EntourageExpConfig tempExpConfig = tempExpList[j];

			//构成经验书配置数据
			RetinueExpConfig tempRetinueExpConfig = new RetinueExpConfig(tempExpConfig);
			
			//添加到字典列表
			retinueExpConfigDic.Add(tempRetinueExpConfig.expID, tempRetinueExpConfig);
		}

		List<EntourageRankConfig> tempRankList = LoadPoto<EntourageRankConfig>("EntourageRankConfig");
		
		for (int n = 0; n < tempRankList.Count; n++)
		{
			EntourageRankConfig tempRankConfig = tempRankList[n];
			
			//构成等级配置数据
			RetinueRankConfig tempRetinueRankConfig = new RetinueRankConfig(tempRankConfig);
			
			//添加到字典列表
			retinueRankConfigDic.Add(tempRetinueRankConfig.rankID, tempRetinueRankConfig);
		}

		List<EntourageRaiseConfig> tempRaiseList = LoadPoto<EntourageRaiseConfig>("EntourageRaiseConfig");
		
		for (int k = 0; k < tempRaiseList.Count; k++)
		{
			EntourageRaiseConfig tempRaiseConfig = tempRaiseList[k];
			
			//构成突破配置数据
			RetinueRaiseConfig tempRetinueRaiseConfig = new RetinueRaiseConfig(tempRaiseConfig);
			
			//添加到字典列表
			retinueRaiseConfigDic.Add(tempRetinueRaiseConfig.raiseID, tempRetinueRaiseConfig);
		}

		List<EntourageShineConfig> tempShinList = LoadPoto<EntourageShineConfig>("EntourageShineConfig");
		// The all-zero level-0 placeholder is added before the table rows. A row with
		// ShinningLevel 0 would collide with it and throw. The placeholder also gives
		// GetRetinueShinConfigByTotalApptitude a match for any non-negative rating.
		retinueShinningConfigDic.Add(0, new RetinueShinningConfig());
		for (int l = 0; l < tempShinList.Count; l++)
		{
			EntourageShineConfig tempShinConfig = tempShinList[l];
			
			//构成珍宝配置数据
			RetinueShinningConfig tempShinXConfig = new RetinueShinningConfig(tempShinConfig);	
			
			//添加到字典列表
			retinueShinningConfigDic.Add(tempShinXConfig.shinningLevel, tempShinXConfig);
		}


		#endregion
	}

	/// <summary>
	/// 被其他方法调用的方法
	/// </summary>
	#region 被其他方法调用的方法
	public static RetinueConfig GetRetinueConfig(int ID)
	{
		// An unknown ID is logged and answered with a fresh default whose ID is -1, which callers
		// can test for instead of null.
		if (retinueConfigDic.ContainsKey(ID))
		{
			return retinueConfigDic[ID];
		}
		else
		{
			Debug.LogError("GetRetinueConfig failed ID = " + ID);
			return new RetinueConfig();
		}
	}


	public static RetinueExpConfig GetRetinueExpConfig(int expID)
	{
		if (retinueExpConfigDic.ContainsKey(expID))
		{
			return retinueExpConfigDic[expID];
		}
		else
		{
			Debug.LogError("GetRetinueExpConfig failed ID = " + expID);
			return new RetinueExpConfig();
		}
	}

	/// <summary>
	/// Unlike the ID and exp lookups, this lookup and the raise and treasure lookups fall back to a
	/// default without logging anything.
	/// </summary>
	public static RetinueRankConfig GetRetinueRankConfig(int rankID)
	{
		if (retinueRankConfigDic.ContainsKey(rankID))
		{
			return retinueRankConfigDic[rankID];
		}
		else
		{
			return new RetinueRankConfig();
		}
	}
	public static RetinueRaiseConfig GetRetinueRaiseConfig(int raiseID)
	{
		if (retinueRaiseConfigDic.ContainsKey(raiseID))
		{
			return retinueRaiseConfigDic[raiseID];
		}
		else
		{
			return new RetinueRaiseConfig();
		}
	}
	/// <summary>
	/// Linear scan in load order. The first config whose relatedCrackNumID equals the item ID wins,
	/// so two configs sharing one crack item resolve to the earlier row.
	/// </summary>
	public static RetinueConfig GetRetinueConfigForTargetCrack(int crackItemID)
	{
		for (int m = 0; m < retinueConfigList.Count; m++)
		{
			if (retinueConfigList[m].relatedCrackNumID == crackItemID)
			{
				return retinueConfigList[m];
			}
		}
		Debug.LogError("RetinuConfigManager GetRetinueConfigForTargetCrack called notFound crackItemID = " + crackItemID);
		return new RetinueConfig();

	}


	
	/// <summary>
	/// 根据珍宝等级 返回珍宝数据
	/// </summary>
	/// <returns>The retinue shin config.</returns>
	/// <param name="inputLevel">查找数据的Key.</param>
	public static RetinueShinningConfig GetRetinueShinConfig(int inputLevel)
	{
		if (retinueShinningConfigDic.ContainsKey(inputLevel))
		{
			return retinueShinningConfigDic[inputLevel];
		}
		else
		{
			return new RetinueShinningConfig();
		}
	}
	
	
	/// <summary>
	/// 根绝随从的总评找珍宝数据
	/// </summary>
	/// <returns>The retinue shin config by total apptitude.</returns>
	/// <param name="inputTotalApptitude">要查询的随从的总评</param>
	public static RetinueShinningConfig GetRetinueShinConfigByTotalApptitude(float inputTotalApptitude)
	{
		// Starts from level 1, and that key must exist or the indexer throws KeyNotFoundException.
		// The loop keeps the last entry, in enumeration order, whose threshold the input reaches.
		// Example with thresholds 0, 100 and 200 for levels 0, 1 and 2: input 150 passes 0 and 100
		// and fails 200, giving level 1. Input 50 passes only the placeholder and gives level 0,
		// so the level-1 start value survives only for negative input.
		RetinueShinningConfig tempConfig = retinueShinningConfigDic[1];


		foreach(KeyValuePair<int, RetinueShinningConfig> kvp in retinueShinningConfigDic)
		{
			if (inputTotalApptitude >= kvp.Value.totalApptitude)
			{
				tempConfig = kvp.Value;
			}
		}
		return tempConfig;
	}



	//通过升级前的等级 查询升级所需要的经验书数量
	public static int GetRetinueLevelUpNeedExpBookNum(int levelUpFrom )
	{
		// Integer division drops the last two digits of the level, so a level of 1207 gives exp
		// config 12. An unknown rank is logged by GetRetinueExpConfig and costs 0 books, the
		// default expBookCost.
		int rank = levelUpFrom / 100;		//高2位 为阶数		低2位为阶级
		
		RetinueExpConfig expConfig = GetRetinueExpConfig(rank);
		return expConfig.expBookCost;
	}

	public static void UpdateRetinueENnum()
	{
		// Gathers, as the set of fielded partners, the item ID of every owned retinue placed in a
		// formation (relatedFormationID above -1). It also adds that retinue's specialRetinueID
		// when the ID is positive.
		List<int> attrAddRetinueIDList = new List<int>();
		for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
		{
			if(GameData.Instance.playerInfo.retinueList[i].relatedFormationID > -1)
			{
				attrAddRetinueIDList.Add(GameData.Instance.playerInfo.retinueList[i].ItemID);
				if(GameData.Instance.playerInfo.retinueList[i].specialRetinueID > 0)
				{
					attrAddRetinueIDList.Add(GameData.Instance.playerInfo.retinueList[i].specialRetinueID);
				}
			}
		}
		// Rewrites ENnum on every config, owned or not, as the number of its bond entries whose
		// target is fielded. Example: bonds to 12 and 15 with only 15 fielded give 1. A config
		// listing the same target twice counts it twice, while repeated IDs in the fielded list
		// add nothing.
		for (int i = 0; i < RetinueConfigManger.retinueConfigList.Count; i++)
		{
			int curRetinueENnum = 0;
			for (int j = 0; j < RetinueConfigManger.retinueConfigList[i].retinueSetInfoList.Count; j++)
			{
				int tempID = RetinueConfigManger.retinueConfigList[i].retinueSetInfoList[j].targetRetinueID;
				if(attrAddRetinueIDList.Contains(tempID))
				{
					curRetinueENnum++;
				}
			}
			RetinueConfigManger.retinueConfigList[i].ENnum = curRetinueENnum;
		}	
	}
	
	#endregion
	

	/// <summary>
	/// 随从信息类   主要包括随从技能、巅峰技能、珠光外观 等配置
	/// </summary>
	#region 随从配置信息类
	
	/// <summary>
	/// 记录随从的巅峰组合信息
	/// </summary>
	public class PeakSetInfo
	{
		public int retinueID;		//组合随从ID
		public int attributeType;	//属性值类型  参考Retinue.cs
		public int attributeValue;	//属性加成值
		public PeakSetInfo(int id,int type,int value)
		{
			retinueID = id;
			attributeType = type;
			attributeValue = value;
		}
		/// <summary>
		/// Maps attributeType 1 through 10 to localized attribute names. Type 0 and any other value
		/// give an empty string, so the peak text then begins with just the plus sign.
		/// </summary>
		public string GetTypeStringValue()
		{
			string strValue = string.Empty;
			switch (attributeType)
			{
			case 0: break;
			case 1:
				strValue = LSCManager.GetLS(LSInfo.自身生命);
				break;
				
			case 2:
				strValue = LSCManager.GetLS(LSInfo.攻击等级);
				break;
				
			case 3:
				strValue = LSCManager.GetLS(LSInfo.防御等级);
				break;
				
			case 4:
				strValue = LSCManager.GetLS(LSInfo.命中等级);
				break;
				
			case 5:
				strValue = LSCManager.GetLS(LSInfo.直击等级);
				break;
				
			case 6:
				strValue = LSCManager.GetLS(LSInfo.闪避等级);
				break;
				
			case 7:
				strValue = LSCManager.GetLS(LSInfo.意志等级);
				break;
			case 8:
				strValue = LSCManager.GetLS(LSInfo.自身攻击);
				break;
			case 9:
				strValue = LSCManager.GetLS(LSInfo.神威等级);
				break;
			case 10:
				strValue = LSCManager.GetLS(LSInfo.速度等级);
				break;
			default: break;
			}
			
			
			return strValue;
		}
		
		public string GetValueStringValue()
		{
			
			string addString = attributeValue.ToString();
			// Types 1 and 8 are shown as percentages and every other type as a plain number. For
			// example, type 1 with value 5 gives 5%, and type 2 with value 30 gives 30.
			if (attributeType == 1 || attributeType == 8)
			{
				addString += "%";
			}
			return addString;
		}
		public string ToStringWithPercentage()
		{
			string returnString = string.Empty;
			// The peak counts as active when the player's peak-formation list contains retinueID.
			// The green or gray localized template then receives the partner's prefixed name as
			// {0}, and the type name joined to the value by a plus sign as {1}.
			bool isTriggered = GameData.Instance.playerInfo.GetPeakInFormationAllRetinues().Contains(retinueID);
			// An unknown partner ID makes each of these two lookups log an error and contribute
			// the default config's prefix and name.
			string retinueName = RetinueConfigManger.GetRetinueConfig(retinueID).prefix + RetinueConfigManger.GetRetinueConfig(retinueID).name;
			
			if (isTriggered)
			{
				returnString = string.Format(LSCManager.GetLS(LSInfo.绿色的与_同时上阵_), retinueName, GetTypeStringValue() + "+" + GetValueStringValue());
			}
			else
			{
				returnString = string.Format(LSCManager.GetLS(LSInfo.灰色的与_同时上阵_), retinueName, GetTypeStringValue() + "+" + GetValueStringValue());
			}
			
			return returnString;
		}
	}
	/// <summary>
	/// 记录随从的绊信息
	/// </summary>
	public class RetinueSetInfo
	{
		public int targetRetinueID;		//组合随从ID
		string targetRetinueName;		//随从名字 会处理颜色
		
		public bool isTriggered;		//是否生效中
		
		public BonusBattleInfo bonusBattleInfo;		//加成战斗数据
		
		//构造函数
		public RetinueSetInfo(int inputTargetRetinueID,int targetAttributeType, int targetAttributeValue)
		{
			// The bond's bonus is stored as a BonusBattleInfo holding one percentage increase for
			// the given attribute type and value. ToStringWithPercentage takes its text from that
			// object.
			targetRetinueID = inputTargetRetinueID;
			bonusBattleInfo = new BonusBattleInfo();
			bonusBattleInfo.AddAttributePercentageUP(targetAttributeType, targetAttributeValue);
		}
		
		public RetinueSetInfo()
		{
		}
		/// <summary>
		/// Must run after every config is loaded (see ReadData) so the partner's prefixed name can
		/// be resolved. It also resets isTriggered to false.
		/// </summary>
		public void PostProcess()
		{
			RetinueConfig tempRetinueConfig = GetRetinueConfig(targetRetinueID);
			targetRetinueName = tempRetinueConfig.prefix + tempRetinueConfig.name;
			isTriggered = false;
		}
		
		public override string ToString ()
		{
			string returnString = string.Empty;
			
			// Color tags pick bright green for an active bond and gray for an inactive one.
			// targetRetinueName stays null until PostProcess runs.
			if (isTriggered)
			{
				returnString = "[00FF00]" + targetRetinueName + "\n";
			}
			else
			{
				returnString = "[808080]" + targetRetinueName + "\n";
			}
			return returnString;
		}
		
		public string ToStringWithPercentage()
		{
			string returnString = string.Empty;
			
			// Active bonds use the green template with text from GetPercentageUpChineseString.
			// Inactive bonds use the gray template with the gray variant of that text.
			if (isTriggered)
			{
				returnString = string.Format(LSCManager.GetLS(LSInfo.绿色的与_同时上阵_), targetRetinueName, bonusBattleInfo.GetPercentageUpChineseString());
			}
			else
			{
				returnString = string.Format(LSCManager.GetLS(LSInfo.灰色的与_同时上阵_), targetRetinueName, bonusBattleInfo.GetPercentageUpGrayChineseString());
			}
			
			
			return returnString;
		}
	}
	
	/// <summary>
	///  记录等级培养道具“伶仃梵心”的配置数据
	/// </summary>
	public class RetinueExpConfig
	{
		/// <summary>
		/// expID is the rank that GetRetinueLevelUpNeedExpBookNum derives by dividing a level by
		/// 100.
		/// </summary>
		public int expID;
		public double expBase;
		public int expBookCost;
		
		public RetinueExpConfig(EntourageExpConfig s)
		{
			expID = s.ExpID;
			expBase = s.ExpBase;
			expBookCost = s.ExpBookCost;
		}
		public RetinueExpConfig()
		{}
	}
	
	/// <summary>
	/// 记录不同随从等级“阶”的配置数据
	/// </summary>
	public class RetinueRankConfig
	{
		public int rankID;
		public int rarityColorID;
		public string suffix;
		public double attributeMultiplier;
		public int[] runeSlots;
		public int needPlayerRebornTimes;
		
		
		public RetinueRankConfig(EntourageRankConfig s)
		{
			rankID = s.RankID;
			rarityColorID = s.RarityColorID;
			suffix = s.suffix;
			attributeMultiplier = s.AttributeMultiplier;
			// Always four slots, copied in order from the four RuneSlot columns. RetinueConfig
			// builds its own runeSlots the same way.
			runeSlots = new int[4];
			runeSlots[0] = s.RuneSlot1;
			runeSlots[1] = s.RuneSlot2;
			runeSlots[2] = s.RuneSlot3;
			runeSlots[3] = s.RuneSlot4;
			
			needPlayerRebornTimes = s.NeedPlayerRebornTimes;
			
		}
		public RetinueRankConfig()
		{}
	}
	/// <summary>
	/// 	记录突破系列道具“诛魔戮邪”的配置数据
	/// </summary>
	public class RetinueRaiseConfig
	{
		public int raiseID;
		public int crackNumNeeded;
		public int raiseStoneNum;
		public double attributeMultiplier;
		public int needPlayerRebornTimes;
		

		public RetinueRaiseConfig(EntourageRaiseConfig s)
		{
			raiseID = s.RaiseID;
			crackNumNeeded = s.CrackNumNeeded;
			raiseStoneNum = s.RaiseStoneNum;
			attributeMultiplier = s.AttributeMultiplier;
			needPlayerRebornTimes = s.NeedPlayerRebornTimes;
		}
		public RetinueRaiseConfig()
		{}
	}
	
	
	/// <summary>
	/// 记录随从技能类型的数据
	/// </summary>
	public class RetinueSkill
	{
		public int SkillID;			//技能ID
		public int SkillUnlockRank;		//激活技能需要的阶性
		public int skillAdvanceRank;	//提升技能需要的阶级
	}




	
	/// <summary>
	/// 随从配置数据类
	/// </summary>
	public class RetinueConfig
	{
		public int ID;
		public int realID;
		public string prefix;
		public string name;
		public string relatedPrefabName;
		public float scale;
		public float YOffest;
		public string portrait;
		public int heroType;
		public int smallHeroType;
		public string apptitudeTypeName;
		public int startLevel;
		public int startRaise;
		public int needCrackNum;
		public string aptitude;
		public float dpsMultiplier;
		public float hpsMultiplier;
		public float hpMultiplier;
		public float totalAptitude;
		public RetinueSkill retinueActiveSkill = new RetinueSkill();	//主动技能信息
		public RetinueSkill[] retinuePassiveSkill = new RetinueSkill[0];	//被动技能列表
		public List<RetinueSetInfo> retinueSetInfoList = new List<RetinueSetInfo>();		//羁绊列表
		public List<PeakSetInfo> peakSetInfoList = new List<PeakSetInfo>();					//巅峰组合人物类
		
		public int peakActiveSkill;		//巅峰组合的 技能ID
		public int[] peakPassiveSkills;	//巅峰组合的被动技能
		
		public int[] runeSlots; 		//珠光外观的槽位

		public int relatedCrackNumID;		//随从关联的突破数据
		public int exclusiveEquipment;		//随从的专属装备
		public int soulContractPartner;		//绝灵搭配的武将ID
		public int awakeConsumeItemID;		//武将职业进阶 消耗的道具ID
		public List<int> awakePowerIDList = new List<int>();		//武将职业进阶 需要的武将ID
		/// <summary>
		/// Count of this retinue's bond partners currently placed in a formation.
		/// UpdateRetinueENnum writes it, and it stays 0 until that method runs.
		/// </summary>
		public int ENnum;
		/// <summary>
		/// The constructor does not set this field, so every loaded config starts visible.
		/// </summary>
		public bool showInList = true;				//策划需求 德拉格诺夫 和 骑枪兵  是进阶职业 不显示在列表
		
		//构造函数
		public RetinueConfig(EntourageConfig s)
		{
			ID = s.ID;
			realID = s.RealID;
			prefix = s.Prefix;
			name = s.Name;
			relatedPrefabName = s.relatedPrefabName;
			scale = s.Scale;
			YOffest = s.YAxisOffset;
			portrait = s.Portrait;
			heroType = s.HeroType;
			smallHeroType = s.SmallHeroType;
			apptitudeTypeName = s.ApptitudeTypeName;
			startLevel = s.StartLevel;
			startRaise = s.StartRaise;
			needCrackNum = s.NeedCrackNum;
			aptitude = s.Aptitude;
			dpsMultiplier = s.dpsMultiplier;
			hpsMultiplier = s.hpsMultiplier;
			hpMultiplier = s.hpMultiplier;
			// The total rating is the plain sum of the three multipliers: 1.2, 0.8 and 1.0 give
			// 3.0.
			totalAptitude = dpsMultiplier + hpsMultiplier + hpMultiplier;
			
			
			retinueSetInfoList = new List<RetinueSetInfo>();
			
			// SetInfo holds entries separated by ';', each written as
			// partnerID:attributeType:value, as in 12:2:30;15:1:5. An entry that does not parse
			// into three integers, including the empty piece after a trailing ';', is written to
			// the log and skipped, and the load carries on.
			if (s.SetInfo != string.Empty)
			{
				string[] strRetinueSetInfoLine = s.SetInfo.Split(';');
				
				for (int i = 0; i < strRetinueSetInfoLine.Length; i++)
				{
					string[] tempStrings = strRetinueSetInfoLine[i].Split(':');
					try
					{
						RetinueSetInfo tempSetInfo = new RetinueSetInfo(int.Parse(tempStrings[0]), int.Parse(tempStrings[1]), int.Parse(tempStrings[2]));
						retinueSetInfoList.Add(tempSetInfo);
					}
					catch
					{
						Debug.Log(strRetinueSetInfoLine[i]);
					}
				}
			}
			
			
			
			peakSetInfoList = new List<PeakSetInfo>();
			
			
			if (s.PeakSetInfo != string.Empty)
			{
				// Peak entries use the same id:type:value form but are parsed outside any try. A
				// malformed entry therefore throws out of the constructor and aborts ReadData.
				string[] strPeakLineRetinue = s.PeakSetInfo.Split(';');
				for (int jj = 0; jj < strPeakLineRetinue.Length; jj++)
				{
					string[] tempStrings = strPeakLineRetinue[jj].Split(':');
					PeakSetInfo tempRetinueInfo = new PeakSetInfo(int.Parse(tempStrings[0]), int.Parse(tempStrings[1]), int.Parse(tempStrings[2]));
					peakSetInfoList.Add(tempRetinueInfo);
				}
			}
			
			
			retinueActiveSkill = new RetinueSkill();
			retinueActiveSkill.SkillID = s.ActiveSkillID;
			retinueActiveSkill.SkillUnlockRank = s.ActiveSkillUnlockRank;			
			retinueActiveSkill.skillAdvanceRank = s.ActiveSkillAdvanceRank;			
			
			
			
			// Exactly three passive skill slots are always created, filled from the three
			// PassiveSkill column groups, even when a column is 0.
			retinuePassiveSkill = new RetinueSkill[3];
			retinuePassiveSkill[0] = new RetinueSkill();
			retinuePassiveSkill[0].SkillID = s.PassiveSkill1IS;
			retinuePassiveSkill[0].SkillUnlockRank = s.PassiveSkill1UnlockRank;			
			retinuePassiveSkill[0].skillAdvanceRank = s.PassiveSkill1AdvanceRank;			
			
			
			retinuePassiveSkill[1] = new RetinueSkill();
			retinuePassiveSkill[1].SkillID = s.PassiveSkill2ID;
			retinuePassiveSkill[1].SkillUnlockRank = s.PassiveSkill2UnlockRank;			
			retinuePassiveSkill[1].skillAdvanceRank = s.PassiveSkill2AdvanceRank;			
			
			
			retinuePassiveSkill[2] = new RetinueSkill();
			retinuePassiveSkill[2].SkillID = s.PassiveSkill3ID;
			retinuePassiveSkill[2].SkillUnlockRank = s.PassiveSkill3UnlockRank;			
			retinuePassiveSkill[2].skillAdvanceRank = s.PassiveSkill3AdvanceRank;			
			
			
			peakActiveSkill = s.PeakActiveSkill;
			// Three peak passive IDs and four rune slots are copied in fixed column order.
			peakPassiveSkills = new int[3];
			peakPassiveSkills[0] = s.PeakPassiveSkill1;
			peakPassiveSkills[1] = s.PeakPassiveSkill2;
			peakPassiveSkills[2] = s.PeakPassiveSkill3;
			

			runeSlots = new int[4];
			runeSlots[0] = s.RuneSlot1;
			runeSlots[1] = s.RuneSlot2;
			runeSlots[2] = s.RuneSlot3;
			runeSlots[3] = s.RuneSlot4;

			relatedCrackNumID = s.RelatedCrackNumID;
			exclusiveEquipment = s.ExclusiveEquipment;
			soulContractPartner = s.SoulContractPartner;
			
			awakePowerIDList = new List<int>();
			
			if(s.AwakePowerString != string.Empty)
			{
				// AwakePowerString is a ';'-separated list of retinue IDs, such as 201;202. Any
				// piece that is not an integer throws out of the constructor.
				string[] strAwakePowerX = s.AwakePowerString.Split(';');
				for (int kk = 0; kk < strAwakePowerX.Length; kk++)
				{
					awakePowerIDList.Add(int.Parse(strAwakePowerX[kk]));
				}
			}
			
			awakeConsumeItemID = s.AwakeConsumeItemID;
		}
		
		/// <summary>
		/// Fallback returned by failed lookups, with ID -1, an empty name and aptitude, zero
		/// multipliers and rating, and four zero rune slots. The list fields keep their empty
		/// initializers.
		/// </summary>
		public RetinueConfig()
		{
			ID = -1;
			name = string.Empty;
			startLevel = 1;
			startRaise = 1;
			needCrackNum = 0;
			aptitude = string.Empty;
			dpsMultiplier = 0;
			hpsMultiplier = 0;
			hpMultiplier = 0;
			totalAptitude = 0;
			relatedCrackNumID = 0;
			exclusiveEquipment = 0;
			soulContractPartner = 0;
			runeSlots = new int[4];
		}
		
		//重写ToString函数
		public override string ToString ()
		{
			return string.Format("ID = {0} name = {1} startLevel {2} startRaise {3} needCrackNum {4} dpsMultiplier {5} hpsMultiplier {6} hpMultiplier {7} relatedCrackNumID {8} aptitude{9} exclusiveEquipment{10} soulContractPartner{11}", ID, name, startLevel, startRaise, needCrackNum, dpsMultiplier, hpsMultiplier, hpMultiplier, relatedCrackNumID, aptitude, exclusiveEquipment, soulContractPartner);
		}
		
		/// <summary>
		/// Resolves every bond entry's partner name. ReadData calls it only after all configs are
		/// in retinueConfigDic.
		/// </summary>
		public void PostProcess()
		{
			for (int i = 0; i < retinueSetInfoList.Count; i++)
			{
				retinueSetInfoList[i].PostProcess();
			}
		}
	}
	/// <summary>
	///  记录随从珍宝等级的配置类
	/// </summary>
	public class RetinueShinningConfig
	{

		public int shinningLevel;
		/// <summary>
		/// Minimum total rating for this level, compared against a float rating in
		/// GetRetinueShinConfigByTotalApptitude.
		/// </summary>
		public int totalApptitude;
		public double attributeValueUp;

		public RetinueShinningConfig(EntourageShineConfig s)
		{
			shinningLevel = s.ShinningLevel;
			totalApptitude = s.TotalApptitude;
			attributeValueUp = s.AttributeValueUp;
		}
		/// <summary>
		/// All-zero level used as the key-0 placeholder and as the fallback of
		/// GetRetinueShinConfig.
		/// </summary>
		public RetinueShinningConfig()
		{
			shinningLevel = 0;
			totalApptitude = 0;
			attributeValueUp = 0;
		}
	}
	
	#endregion
}
