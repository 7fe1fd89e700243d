/*
 * Loads the equipment tables (base equipment, level gold costs, ranks, raises, enchants and shine
 * levels) into static dictionaries and answers lookups on them, returning default-built objects
 * when a key is missing. ReadData builds every base config first and only then runs PosetProcess
 * on each, because set entries resolve the names of other equipment through GetEquipmentConfig.
 * equipmentConfigList mirrors equipmentConfigDic for ordered scans such as crack lookup and set
 * counting, and ReceiveNewData keeps both in step. UpdateEquipmentENnum reads the player's
 * equipped weapons and retinues from GameData and writes a per-equipment count of equipped set
 * members.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentConfigManger : ProtoBase
{
    /// <summary>
    /// 当更新目标道具时，用于定位目标道具
    /// </summary>
    static int targetID;

    /// <summary>
    /// 更新道具时使用:ID为目标ID的道具
    /// </summary>
    /// <param name="equipmentConfig"></param>
    /// <returns></returns>
    static bool IDEqual(EquipmentConfig equipmentConfig)
    {
        return equipmentConfig.ID == targetID;
    }

    /// <summary>
    /// 用于保存各种装备时进行排序
    /// </summary>
    public static List<EquipmentConfig> equipmentConfigList = new List<EquipmentConfig>();

    /// <summary>
    /// Keyed by equipment ID. At load, only rows with an ID above 0 are stored.
    /// </summary>
    public static Dictionary<int, EquipmentConfig> equipmentConfigDic = new Dictionary<int, EquipmentConfig>();

    public static Dictionary<int, EquipmentLevelConfig> equipmentLevelConfigDic = new Dictionary<int, EquipmentLevelConfig>();

    public static Dictionary<int, EquipmentRankConfig> equipmentRankConfigDic = new Dictionary<int, EquipmentRankConfig>();

    public static Dictionary<int, EquipmentRaiseConfig> equipmentRaiseConfigDic = new Dictionary<int, EquipmentRaiseConfig>();

    public static Dictionary<int, EquipmentEnchantConfig> equipmentEnchantConfigDic = new Dictionary<int, EquipmentEnchantConfig>();

    /// <summary>
    /// After ReadData it always holds a level-0 default, added before the table rows.
    /// </summary>
    public static Dictionary<int, EquipmentShinningConfig> equipmentShinningConfigDic = new Dictionary<int, EquipmentShinningConfig>();

    /// <summary>
    /// One member of an equipment set: the equipment that must be equipped and the percentage bonus
    /// tied to it. PostProcess fills in the name, so the string methods show no name until it has
    /// run.
    /// </summary>
    public class EquipmentSetInfo
    {
        public int targetEquipmentID;
        string targetEquipmentName;
        public bool isTriggered;
        public BonusBattleInfo bonusBattleInfo;

        public EquipmentSetInfo(int inputTargetEquipmentID, int targetAttributeType, int targetAttributeValue)
        {
            targetEquipmentID = inputTargetEquipmentID;
            bonusBattleInfo = new BonusBattleInfo();
            bonusBattleInfo.AddAttributePercentageUP(targetAttributeType, targetAttributeValue);
        }

        public EquipmentSetInfo()
        {
        }

        /// <summary>
        /// Needs the target equipment to be in equipmentConfigDic already; otherwise
        /// GetEquipmentConfig logs an error and the name becomes empty. It also resets isTriggered
        /// to false, so earlier trigger state is cleared each time it runs.
        /// </summary>
        public void PostProcess()
        {
            EquipmentConfig tmpConfigData = EquipmentConfigManger.GetEquipmentConfig(targetEquipmentID);
            targetEquipmentName = tmpConfigData.name;
            isTriggered = false;
        }

        /// <summary>
        /// The color tag depends on isTriggered. The line ends with a newline so entries can be
        /// joined into a block.
        /// </summary>
        public override string ToString()
        {
            string tmpStr = string.Empty;
            if (isTriggered)
            {
                tmpStr = "[00FF00]" + targetEquipmentName + "\n";
            }
            else
            {
                tmpStr = "[808080]" + targetEquipmentName + "\n";
            }

            return tmpStr;
        }

        /// <summary>
        /// Triggered entries color the label, name and bonus separately and close each with [-].
        /// Untriggered ones use one color for the whole line.
        /// </summary>
        public string ToStringWithPercentage()
        {
            string tmpStr = string.Empty;
            if (isTriggered)
            {
                tmpStr = "[00FF00]·  " + LSCManager.GetLS(LSInfo.装备) + "[-] [ffd995]" + targetEquipmentName + "[-] [00FF00]：+" +
                    bonusBattleInfo.GetPercentageUpChineseStringForEquipmentInfo() + "[-]";
            }   
            else
            {
                tmpStr = "[808080]·  " + LSCManager.GetLS(LSInfo.装备) + " " + targetEquipmentName + " ：+" +
                    bonusBattleInfo.GetPercentageUpChineseStringForEquipmentInfo() + "[-]";
            }

            return tmpStr;
        }
    }

    /// <summary>
    /// 装备的升级配置
    /// </summary>
    public class EquipmentLevelConfig
    {
        /// <summary>
        /// GetEquipmentLevelGoldCost looks up rows by this key both for the hundreds part of a
        /// level and for its remainder.
        /// </summary>
        public int levelID;
        public double hundredNeedGoldNum;
        public double needGoldNumMultiplier;
        public long needGoldNum;

        public EquipmentLevelConfig(m.EquipmentLevelConfig s)
        {
            levelID = s.Level;
            hundredNeedGoldNum = s.HundredNeedGoldNum;
            needGoldNumMultiplier = s.NeedGoldNumMultiplier;
            needGoldNum = s.NeedGoldNum;
        }

        public EquipmentLevelConfig()
        {
        }
    }

    /// <summary>
    /// 装备的升阶配置
    /// </summary>
    public class EquipmentRankConfig
    {
        public int rankID;
        //原本的是否有色彩+1
        public int rarityColorID;
        public string suffix;
        public double attributeMultiplier;
        public float extraAttribute;
        public int maxBreakThroughApptitudeMultiplier;
        public int needPlayerRebornTimes;

        public EquipmentRankConfig(m.EquipmentRankConfig s)
        {
            rankID = s.RankID;
            rarityColorID = s.RarityColorID;
            suffix = s.suffix;
            attributeMultiplier = s.AttributeMultiplier;
            extraAttribute = s.ExtraAttribute;
            maxBreakThroughApptitudeMultiplier = s.ApptitudeMultiplier;
            needPlayerRebornTimes = s.NeedPlayerRebornTimes;
        }

        /// <summary>
        /// Returned for unknown rank IDs: multiplier 1, color ID 1 and suffix "+0", with the
        /// break-through multiplier and the reborn requirement left at 0.
        /// </summary>
        public EquipmentRankConfig()
        {
            attributeMultiplier = 1;
            rarityColorID = 1;
            suffix = "+0";
        }
    }

    /// <summary>
    /// 装备的强化配置
    /// </summary>
    public class EquipmentRaiseConfig
    {
        public int raiseID;
        public int crackNumNeeded;
        public int raiseStoneNum;
        public double attributeMultiplier;
        public int needPlayerRebornTimes;

        public EquipmentRaiseConfig(m.EquipmentRaiseConfig s)
        {
            raiseID = s.RaiseID;
            crackNumNeeded = s.CrackNumNeeded;
            raiseStoneNum = s.RaiseStoneNum;
            attributeMultiplier = s.AttributeMultiplier;
            needPlayerRebornTimes = s.NeedPlayerRebornTimes;
        }

        /// <summary>
        /// Returned for unknown raise IDs, with the multiplier kept at 1 so a missing row does not
        /// scale attributes.
        /// </summary>
        public EquipmentRaiseConfig()
        {
            attributeMultiplier = 1;
        }
    }


    /// <summary>
    /// 装备配置
    /// </summary>
    public class EquipmentConfig
    {
        public int ID;
        public int realID;
        public string name;
        public string clickEffectPrefabName;
        public int itemType;
        public string description;
        public string aptitude;
        public int needCrackNum;
        public int startRaise;
        public int HP;
        public int damage;
        public int damageReduction;
        public int criticalRate;
        public int criticalDamage;
        public int parryRate;
        public int parryDamage;
        public int totalAptitudeNum;
        public int specialEffectNo;
        public int specialEffectValue;
        public List<EquipmentSetInfo> equipmentSetInfoList = new List<EquipmentSetInfo>();
        public List<int> awakePowerIDList = new List<int>();
        public float enchantEffectPercentageCeiling;
        public float enchantEffectPerfentageFloor;
        /// <summary>
        /// A row always fills four entries, in slot order 1 to 4. In the parameterless instance
        /// this stays null.
        /// </summary>
        public int[] gemSlots;
        public int crackID;

        // 装备进阶-消耗材料ID,这里只显示一个，因为这个材料里可以附带最多7个进阶
        public int awakeConsumeItemID;


        /// <summary>
        /// 装备包含的n件套道具数量 这个配置表没有 是装备穿戴后 直接放到这
        /// </summary>
        public int ENnum;

        /// <summary>
        /// 是否在背包中显示
        /// </summary>
        public bool showInList = true;

        public EquipmentConfig(m.EquipmentConfig s)
        {
            ID = s.ID;
            realID = s.RealID;
            name = s.Name;
            clickEffectPrefabName = s.ClickEffectPrefabName;
            itemType = s.ItemType;
            description = s.Description;
            aptitude = s.Aptitude;
            needCrackNum = s.NeedCrackNum;
            startRaise = s.StartRaise;
            HP = s.HP;
            damage = s.Damage;
            damageReduction = s.DamageReduction;
            criticalRate = s.CriticalRate;
            criticalDamage = s.CriticalDamage;
            parryRate = s.ParryRate;
            parryDamage = s.ParryDamage;
            // Sum of the seven stat values. For example, HP 10, damage 5 and the rest 0 give 15.
            totalAptitudeNum = HP + damage + damageReduction + criticalRate + criticalDamage + parryRate + parryDamage;
            // Fixed values, not read from the row.
            specialEffectNo = 1;
            specialEffectValue = 0;

            enchantEffectPercentageCeiling = s.EnchantEffectPercentageCeiling;
            enchantEffectPerfentageFloor = s.EnchantEffectPercentageFloor;

            equipmentSetInfoList = new List<EquipmentSetInfo>();
            // SetInfo holds ';'-separated "equipmentID:attributeType:value" triples, so
            // "1002:3:15;1003:1:10" gives two set entries. Each part needs three integers or
            // int.Parse throws, and this includes the empty part left by a trailing ';'.
            if (s.SetInfo != string.Empty)
            {
                string[] tmpStringArray = s.SetInfo.Split(';');
                for (int i = 0; i < tmpStringArray.Length; i++)
                {
                    string[] tmpStringArray2 = tmpStringArray[i].Split(':');
                    EquipmentSetInfo tmpEquipmentSetInfo = new EquipmentSetInfo(int.Parse(tmpStringArray2[0]), int.Parse(tmpStringArray2[1]),
                        int.Parse(tmpStringArray2[2]));
                    equipmentSetInfoList.Add(tmpEquipmentSetInfo);
                }
            }
            gemSlots = new int[4];
            gemSlots[0] = s.GemSlot1;
            gemSlots[1] = s.GemSlot2;
            gemSlots[2] = s.GemSlot3;
            gemSlots[3] = s.GemSlot4;
            crackID = s.CrackID;

            awakePowerIDList = new List<int>();
            // AwakePowerString is a ';'-separated list of integer IDs, kept in table order.
            if (s.AwakePowerString != string.Empty)
            {
                string[] tmpStringArray = s.AwakePowerString.Split(';');
                for (int i = 0; i < tmpStringArray.Length; i++)
                {
                    awakePowerIDList.Add(int.Parse(tmpStringArray[i]));
                }
            }

            awakeConsumeItemID = s.AwakeConsumeItemID;

        }

        /// <summary>
        /// Returned for unknown IDs: ID -1, empty strings and zero stats. The set and awake lists
        /// are empty and gemSlots is null.
        /// </summary>
        public EquipmentConfig()
        {
            ID = -1;
            name = string.Empty;
            itemType = 1;
            description = string.Empty;
            aptitude = string.Empty;
            needCrackNum = 0;
            startRaise = 0;
            HP = 0;
            damage = 0;
            damageReduction = 0;
            criticalRate = 0;
            criticalDamage = 0;
            parryRate = 0;
            parryDamage = 0;
            totalAptitudeNum = 0;
        }

        /// <summary>
        /// Must run only after all configs are in equipmentConfigDic, because each set entry looks
        /// up its target's name there.
        /// </summary>
        public void PosetProcess()
        {
            for (int i = 0; i < equipmentSetInfoList.Count; i++)
            {
                equipmentSetInfoList[i].PostProcess();
            }
        }

        public override string ToString()
        {
            return string.Format("ID = {0} name = {1} itemType {2} description {3} aptitude {4} needCrackNum {5} " +
            "startRaise {6} HP {7} damage {8} damageReduction {9} criticalRate {10} " +
            "criticalDamage {11} parryRate {12} parryDamage {13}",
                ID, name, itemType, description, aptitude, needCrackNum,
                startRaise, HP, damage, damageReduction, criticalRate,
                criticalDamage, parryRate, parryDamage);
        }
    }

    /// <summary>
    /// 装备的附魔配置
    /// </summary>
    public class EquipmentEnchantConfig
    {
        /// <summary>
        /// 1: 力量附魔
        /// 2: 智力附魔
        /// 3: 敏捷附魔
        /// 4: 统御附魔........等
        /// </summary>
        public int equipmentEnchantType;
        public string icon;
        public string description;
        public BonusBattleInfo bonusBattleInfo;

        public EquipmentEnchantConfig(m.EquipmentEnchantConfig s)
        {
            equipmentEnchantType = s.EquipmentEnchantType;
            icon = s.Icon;
            description = s.Description;
            bonusBattleInfo = new BonusBattleInfo();
            // The enchant type is passed as the attribute type, with a fixed 1.0 percentage
            // increase.
            bonusBattleInfo.AddAttributePercentageUP(s.EquipmentEnchantType, 1.0f);
        }

        public EquipmentEnchantConfig()
        {
            equipmentEnchantType = 1;
            bonusBattleInfo = new BonusBattleInfo();
        }
    }

    /// <summary>
    /// Shine tiers: each level has a total-aptitude threshold and the attribute increase it grants.
    /// </summary>
    public class EquipmentShinningConfig
    {
        public int equipmentShinningLevel;
        public int totalApptitude;
        public double attributeValueUp;

        public EquipmentShinningConfig(m.EquipmentShineConfig s)
        {
            equipmentShinningLevel = s.ShinningLevel;
            totalApptitude = s.TotalApptitude;
            attributeValueUp = s.AttributeValueUp;
        }

        /// <summary>
        /// Level 0 with zero threshold and zero increase. ReadData stores it as the inactive tier,
        /// and lookups return a fresh one on a miss.
        /// </summary>
        public EquipmentShinningConfig()
        {
            equipmentShinningLevel = 0;
            totalApptitude = 0;
            attributeValueUp = 0.0d;
        }
    }

    public static void Init()
    {
        ReadData();
    }

    /// <summary>
    /// Each table is read into its own dictionary. Dictionary.Add throws on a repeated key, so Init
    /// must run only once.
    /// </summary>
    private static void ReadData()
    {
        List<m.EquipmentConfig> tmpList = LoadPoto<m.EquipmentConfig>("EquipmentConfig");

        for (int i = 0; i < tmpList.Count; ++i)
        {
            m.EquipmentConfig tmpEquipmentConfigModel = tmpList[i];
            // Rows with an ID of 0 or below are skipped and never reach the dictionary or the
            // list.
            if (tmpEquipmentConfigModel.ID > 0)
            {
                EquipmentConfig tmpEquipmentConfig = new EquipmentConfig(tmpEquipmentConfigModel);

                equipmentConfigDic.Add(tmpEquipmentConfig.ID, tmpEquipmentConfig);
                equipmentConfigList.Add(tmpEquipmentConfig);
            }

        }
        // Done as a second pass so set entries can name equipment that appears later in the table.
        for (int i = 0; i < equipmentConfigList.Count; i++)
        {
            equipmentConfigList[i].PosetProcess();

        }

        List<m.EquipmentLevelConfig> tmpCardlevellist = LoadPoto<m.EquipmentLevelConfig>("EquipmentLevelConfig");

        for (int i = 0; i < tmpCardlevellist.Count; ++i)
        {

            m.EquipmentLevelConfig tmpEquipmentLevelConfigModel = tmpCardlevellist[i];

            EquipmentLevelConfig tmpEquipmentLevelConfig = new EquipmentLevelConfig(tmpEquipmentLevelConfigModel);

            equipmentLevelConfigDic.Add(tmpEquipmentLevelConfig.levelID, tmpEquipmentLevelConfig);



        }

        List<m.EquipmentRankConfig> tmpCardRankConfigList = LoadPoto<m.EquipmentRankConfig>("EquipmentRankConfig");

        for (int i = 0; i < tmpCardRankConfigList.Count; ++i)
        {

            m.EquipmentRankConfig tmpEquipmentRankConfigModel = tmpCardRankConfigList[i];

            EquipmentRankConfig tmpEquipmentRankConfig = new EquipmentRankConfig(tmpEquipmentRankConfigModel);

            
            
            equipmentRankConfigDic.Add(tmpEquipmentRankConfig.rankID, tmpEquipmentRankConfig);
        }



        List<m.EquipmentRaiseConfig> tmpCardRaiseConfigList = LoadPoto<m.EquipmentRaiseConfig>("EquipmentRaiseConfig");

        for (int i = 0; i < tmpCardRaiseConfigList.Count; ++i)
        {

            m.EquipmentRaiseConfig tmpEquipmentRaiseConfigModel = tmpCardRaiseConfigList[i];

            EquipmentRaiseConfig tmpEquipmentRaiseConfig = new EquipmentRaiseConfig(tmpEquipmentRaiseConfigModel);



            equipmentRaiseConfigDic.Add(tmpEquipmentRaiseConfig.raiseID, tmpEquipmentRaiseConfig);
        }

        List<m.EquipmentEnchantConfig> tmpEquipmentEnchantConfigList = LoadPoto<m.EquipmentEnchantConfig>("EquipmentEnchantConfig");

        for (int i = 0; i < tmpEquipmentEnchantConfigList.Count; ++i)
        {
            m.EquipmentEnchantConfig tmpEquipmentEnchantConfigModel = tmpEquipmentEnchantConfigList[i];

            EquipmentEnchantConfig tmpEquipmentEnchantConfig = new EquipmentEnchantConfig(tmpEquipmentEnchantConfigModel);

            equipmentEnchantConfigDic.Add(tmpEquipmentEnchantConfig.equipmentEnchantType, tmpEquipmentEnchantConfig);
        }

        List<m.EquipmentShineConfig> tmpEquipmentShinningConfigList = LoadPoto<m.EquipmentShineConfig>("EquipmentShineConfig");
        //先给个未激活时的default值
        equipmentShinningConfigDic.Add(0, new EquipmentShinningConfig());
        // A table row with level 0 would collide with the default added above and make Add throw.
        for (int i = 0; i < tmpEquipmentShinningConfigList.Count; ++i)
        {
            m.EquipmentShineConfig tmpEquipmentShinningConfigModel = tmpEquipmentShinningConfigList[i];

            EquipmentShinningConfig tmpEquipmentShinningConfig = new EquipmentShinningConfig(tmpEquipmentShinningConfigModel);

            equipmentShinningConfigDic.Add(tmpEquipmentShinningConfig.equipmentShinningLevel, tmpEquipmentShinningConfig);
        }
    }

    public static EquipmentConfig GetEquipmentConfig(int ID)
    {
        if (equipmentConfigDic.ContainsKey(ID))
        {
            return equipmentConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetEquipmentConfig failed ID = " + ID);

            return new EquipmentConfig();
        }
    }

    public static double GetEquipmentLevelGoldCost(int levelID)
    {
        // With N level rows, the highest level that is priced directly is (N-1)*100-1; above it
        // the cost of that highest directly priced level is used.
        if (levelID <= (equipmentLevelConfigDic.Count - 1) * 100 - 1)
        {
            // Splits the level into a hundreds part and a remainder. Level 250 takes
            // hundredNeedGoldNum and needGoldNumMultiplier from row 2 and needGoldNum from row 50,
            // giving row2.hundred + row2.multiplier * row50.need. A missing row logs an error and
            // its default fields are 0.
            int baseLevel = levelID / 100;
            int multipler = levelID - baseLevel * 100;
            EquipmentLevelConfig equipmentLevelConfigForBase = GetEquipmentLevelConfig(baseLevel);
            EquipmentLevelConfig equipmentLevelConfigForEx = GetEquipmentLevelConfig(multipler);
            return equipmentLevelConfigForBase.hundredNeedGoldNum + equipmentLevelConfigForBase.needGoldNumMultiplier * equipmentLevelConfigForEx.needGoldNum;
        }
        else
        {
            // Above the cap the cost stays at the cap level's cost. With 5 rows the cap is 399, so
            // level 450 costs the same as level 399.
            return GetEquipmentLevelGoldCost((equipmentLevelConfigDic.Count - 1) * 100 - 1);
        }
    }

    public static EquipmentLevelConfig GetEquipmentLevelConfig(int levelID)
    {
        if (equipmentLevelConfigDic.ContainsKey(levelID))
        {
            return equipmentLevelConfigDic[levelID];
        }
        else
        {
            Debug.LogError("GetEquipmentLevelConfig failed ID = " + levelID);

            return new EquipmentLevelConfig();
        }
    }

    /// <summary>
    /// 返回当前突破最接近的色彩大类中的装备突破额外潜力倍率
    /// </summary>
    /// <param name="currentBreakThrough"></param>
    /// <returns></returns>
    public static int GetRecentBreakThroughMaxApptitudeMultiplier(int currentBreakThrough)
    {
        // Returns the multiplier of the first enumerated rank row whose rarityColorID is at least
        // currentBreakThrough + 7. For example, a break-through of 2 needs rarityColorID 9 or
        // more. If no row qualifies, the result is 1.
        foreach(KeyValuePair<int, EquipmentRankConfig> kvp in equipmentRankConfigDic)
        {
            if ((currentBreakThrough + 7) <= kvp.Value.rarityColorID)
            {
                return kvp.Value.maxBreakThroughApptitudeMultiplier;
            }
        }

        return 1;
    }

    /// <summary>
    /// 装备阶级配置信息,不和培养台的冲突.就是蓝色装备蓝色+0之类的.
    /// </summary>
    /// <param name="rankID"></param>
    /// <returns></returns>
    public static EquipmentRankConfig GetEquipmentRankConfig(int rankID)
    {
        // Unlike most lookups here, a miss logs nothing and returns the default.
        if (equipmentRankConfigDic.ContainsKey(rankID))
        {
            return equipmentRankConfigDic[rankID];
        }
        else
        {
            return new EquipmentRankConfig();
        }
    }

    /// <summary>
    /// 返回比recentRank高一个突破等级的RankConfig
    /// </summary>
    /// <param name="recentRankID">当前突破等级</param>
    public static EquipmentRankConfig GetNextHigherApptitudeCapRankConfig(int recentRankID)
    {
        // For an unknown rank ID the default has multiplier 0, so the first enumerated row with
        // any positive multiplier is returned.
        EquipmentRankConfig recentRankConfig = GetEquipmentRankConfig(recentRankID);
        int recentBreakThroughApptitudeMultiplier = recentRankConfig.maxBreakThroughApptitudeMultiplier;
        foreach (KeyValuePair<int, EquipmentRankConfig> kvp in equipmentRankConfigDic)
        {
            if (kvp.Value.maxBreakThroughApptitudeMultiplier > recentBreakThroughApptitudeMultiplier)
            {
                return kvp.Value;
            }
        }

        // When no row has a larger multiplier, the current config is returned, or the default for
        // an unknown ID.
        return recentRankConfig;
    }

    public static EquipmentRaiseConfig GetEquipmentRaiseConfig(int raiseID)
    {
        if (equipmentRaiseConfigDic.ContainsKey(raiseID))
        {
            return equipmentRaiseConfigDic[raiseID];
        }
        else
        {
            return new EquipmentRaiseConfig();
        }
    }

    /// <summary>
    /// 获取裂痕对应的装备
    /// </summary>
    /// <param name="crackItemID"></param>
    /// <returns></returns>
    public static EquipmentConfig GetEquipmentConfigForTargetCrack(int crackItemID)
    {
        // Linear scan in list order; the first equipment whose crackID matches is returned.
        for (int i = 0; i < equipmentConfigList.Count; i++)
        {
            if (equipmentConfigList[i].crackID == crackItemID)
            {
                return equipmentConfigList[i];
            }
        }
        Debug.LogError("GetEquipmentConfigForTargetCrack failed,crack id = " + crackItemID);
        return new EquipmentConfig();
    }

    public static EquipmentEnchantConfig GetEquipmentEnchantConfig(int inputType)
    {
        if (equipmentEnchantConfigDic.ContainsKey(inputType))
        {
            return equipmentEnchantConfigDic[inputType];
        }
        else
        {
            return new EquipmentEnchantConfig();
        }
    }

    public static EquipmentShinningConfig GetEquipmentShinningConfig(int inputLevel)
    {
        if (equipmentShinningConfigDic.ContainsKey(inputLevel))
        {
            return equipmentShinningConfigDic[inputLevel];
        }
        else
        {
            Debug.LogError("GetEquipmentShinningConfig failed inputLevel = " + inputLevel);

            return new EquipmentShinningConfig();
        }
    }

    public static EquipmentShinningConfig GetEquipmentShinningConfigByTotalApptitude(float inputTotalApptitude)
    {
        // Throws KeyNotFoundException when there is no shine level 1. The loop then keeps the last
        // enumerated tier whose threshold the input reaches. With thresholds 0, 100 and 300
        // enumerated in that order, an input of 150 selects the 100 tier.
        EquipmentShinningConfig tmpRs = equipmentShinningConfigDic[1];
        foreach (KeyValuePair<int, EquipmentShinningConfig> kvp in equipmentShinningConfigDic)
        {
            if (inputTotalApptitude >= kvp.Value.totalApptitude)
            {
                tmpRs = kvp.Value;
            }
        }
        return tmpRs;
    }

    public static void UpdateEquipmentENnum()
    {
        // Collects the item IDs of equipped weapons, plus the special weapon of each retinue whose
        // relatedFormationID is above -1 and whose specialWeaponID is above 0.
        List<int> allPlayerEquipedItemList = new List<int>();

        for (int m = 0; m < GameData.Instance.playerInfo.equippedWeaponList.Count; m++)
        {
            allPlayerEquipedItemList.Add(GameData.Instance.playerInfo.equippedWeaponList[m].ItemID);
        }

        for (int n = 0; n < GameData.Instance.playerInfo.retinueList.Count; n++)
        {
            if (GameData.Instance.playerInfo.retinueList[n].relatedFormationID > -1 &&
                GameData.Instance.playerInfo.retinueList[n].specialWeaponID > 0)
            {
                allPlayerEquipedItemList.Add(GameData.Instance.playerInfo.retinueList[n].specialWeaponID);
            }
        }

        // For each equipment, ENnum counts the set entries whose target ID is in that list. A set
        // of A, B and C with A and C equipped gives 2. A target repeated within one set counts
        // each time, while duplicates in the equipped list do not add more.
        for (int i = 0; i < equipmentConfigList.Count; i++)
        {
            int tmpEquipmentENNum = 0;

            for (int j = 0; j < equipmentConfigList[i].equipmentSetInfoList.Count; j++)
            {
                int tmpTargetEquipmentID = equipmentConfigList[i].equipmentSetInfoList[j].targetEquipmentID;
                if (allPlayerEquipedItemList.Contains(tmpTargetEquipmentID))
                {
                    tmpEquipmentENNum++;
                }
            }
            equipmentConfigList[i].ENnum = tmpEquipmentENNum;
        }
    }

    /// <summary>
    /// Each incoming ID is removed from both the dictionary and the list before any are rebuilt, so
    /// replaced equipment moves to the end of equipmentConfigList. Unlike ReadData, this does not
    /// filter out IDs of 0 or below. A null array changes nothing.
    /// </summary>
    public static void ReceiveNewData(m.EquipmentConfig[] equipmentConfig)
    {
        if (equipmentConfig != null)
        {

            for (int i = 0; i < equipmentConfig.Length; ++i)
            {
                m.EquipmentConfig tmpEquipmentConfigModel = equipmentConfig[i];

                if (equipmentConfigDic.ContainsKey(tmpEquipmentConfigModel.ID))
                {
                    equipmentConfigDic.Remove(tmpEquipmentConfigModel.ID);
                }

                // RemoveAll takes a one-argument predicate, so IDEqual reads the ID from this
                // static field, which must be set before each call.
                targetID = tmpEquipmentConfigModel.ID;

                equipmentConfigList.RemoveAll(IDEqual);
            }
            for (int i = 0; i < equipmentConfig.Length; ++i)
            {
                EquipmentConfig tmpEquipmentConfig = new EquipmentConfig(equipmentConfig[i]);
                equipmentConfigDic.Add(tmpEquipmentConfig.ID, tmpEquipmentConfig);
                equipmentConfigList.Add(tmpEquipmentConfig);

            }
            // PosetProcess is re-run on every entry, not just the new ones, so set entries
            // pointing at replaced equipment pick up the new names. This also resets every
            // isTriggered to false.
            for (int i = 0; i < equipmentConfigList.Count; i++)
            {
                equipmentConfigList[i].PosetProcess();

            }

        }
    }
}
