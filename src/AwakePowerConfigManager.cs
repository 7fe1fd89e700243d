/*
 * Holds two static tables filled at Init: awakening powers keyed by AwakeID and awakening
 * requirements keyed by awake level. A lookup miss returns a fresh object with default fields and
 * logs nothing, so callers can read fields without null checks. ReceiveNewData can later replace
 * or add individual entries in either table from incoming arrays, and it leaves entries it does
 * not name in place. A power also converts its self bonuses into a BonusBattleInfo for normal
 * battles and formats its name and description with color tags.
 */
using UnityEngine;
using System.Collections.Generic;

public class AwakePowerConfigManager : ProtoBase {

    /// <summary>
    /// Filled with Add, so a repeated AwakeID in the loaded table, or a second Init, throws
    /// ArgumentException.
    /// </summary>
    public static Dictionary<int, AwakePowerConfig> awakePowerDic = new Dictionary<int, AwakePowerConfig>();

    /// <summary>
    /// Keyed by awakeLevel, and it follows the same Add rule as awakePowerDic.
    /// </summary>
    public static Dictionary<int, AwakeBaseConfig> awakeBaseDic = new Dictionary<int, AwakeBaseConfig>();
	public AwakePowerConfigManager()
	{
	}

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        // Powers are loaded before base rows, but neither table reads the other, so the order only
        // decides which table is filled first if one load throws.
        List<m.AwakePowerConfig> awakePowerConfigList = LoadPoto<m.AwakePowerConfig>("AwakePowerConfig");
        for (int i = 0; i < awakePowerConfigList.Count; ++i )
        {
            m.AwakePowerConfig source = awakePowerConfigList[i];
            AwakePowerConfig data = new AwakePowerConfig(source);
            awakePowerDic.Add(data.AwakeID, data);
        }

        List<m.AwakeBaseConfig> awakeBaseConfigList = LoadPoto<m.AwakeBaseConfig>("AwakeBaseConfig");
        for (int i = 0; i < awakeBaseConfigList.Count; ++i)
        {
            m.AwakeBaseConfig source = awakeBaseConfigList[i];
            AwakeBaseConfig data = new AwakeBaseConfig(source);
            awakeBaseDic.Add(data.awakeLevel, data);
        }
    }

    /// <summary>
    /// A missing ID yields a new power whose numbers are all zero and whose strings are null.
    /// </summary>
    public static AwakePowerConfig GetAwakePowerConfig(int targetAwakePowerID)
    {
        if (!awakePowerDic.ContainsKey(targetAwakePowerID))
        {
            return new AwakePowerConfigManager.AwakePowerConfig();
        }
        else
        {
            return awakePowerDic[targetAwakePowerID];
        }
    }


    /// <summary>
    /// A missing level gives a zeroed requirement, so every needed amount reads 0.
    /// </summary>
    public static AwakeBaseConfig GetAwakeBaseConfig(int targetAwakeLevel)
    {
        if (!awakeBaseDic.ContainsKey(targetAwakeLevel))
        {
            return new AwakeBaseConfig();
        }
        else
        {
            return awakeBaseDic[targetAwakeLevel];
        }
    }

    /// <summary>
    /// For each non-null array, every existing entry whose key appears in the array is removed
    /// first, and then every incoming row is added fresh. Keys not in the array keep their old
    /// entries. A key repeated within one array makes its second Add throw ArgumentException, after
    /// the earlier rows of that array are already in. A null array leaves its table untouched.
    /// </summary>
    public static void ReceiveNewData(m.AwakePowerConfig[] awakePowerConfig, m.AwakeBaseConfig[] awakeBaseConfig)
    {
        if (awakePowerConfig != null)
        {
            for (int i = 0; i < awakePowerConfig.Length; i++)
            {
                m.AwakePowerConfig serverConfig = awakePowerConfig[i];
                if (awakePowerDic.ContainsKey(serverConfig.AwakeID))
                {
                    awakePowerDic.Remove(serverConfig.AwakeID);
                }
            }
            for (int i = 0; i < awakePowerConfig.Length; i++)
            {
                AwakePowerConfig config = new AwakePowerConfig(awakePowerConfig[i]);
                awakePowerDic.Add(config.AwakeID, config);
            }
        }

        if (awakeBaseConfig != null)
        {
            for (int i = 0; i < awakeBaseConfig.Length; i++)
            {
                m.AwakeBaseConfig serverConfig = awakeBaseConfig[i];
                if (awakeBaseDic.ContainsKey(serverConfig.AwakeLevel))
                {
                    awakeBaseDic.Remove(serverConfig.AwakeLevel);
                }
            }
            for (int i = 0; i < awakeBaseConfig.Length; i++)
            {
                AwakeBaseConfig config = new AwakeBaseConfig(awakeBaseConfig[i]);
                awakeBaseDic.Add(config.awakeLevel, config);
            }
        }
    }

    /// <summary>
    /// One awakening power row, copied field by field from the loaded record. The parameterless
    /// constructor leaves every field at its default and serves the miss case of
    /// GetAwakePowerConfig.
    /// </summary>
    public class AwakePowerConfig
    {
        public int AwakeID;
        public string AwakePowerName;
        public string AwakePowerDes;
        public int AlternativeActiveSkillID;
        public int AlternativePeakSkillID;
        public int PeakBattleSkillRate;
        public double SelfDPSPercentageUp;
        public double SelfHPPercentageUp;
        public double SelfHPPSPercentageUp;
        public double SelfClickDamagePercentageUp;
        public double SelfDamageReductionPercentageUP;
        public double SelfCriticalRatePercentageUp;
        public double SelfCriticalDamagePercentageUp;
        public double SelfParryRatePercentageUp;
        public double SelfParryDamagePercentageUp;
        public double PeakSelfDamagePercentageUp;
        public double PeakSelfHPPercentageUp;
        public double PeakARNumUp;
        public double PeakDRNumUp;
        public double PeakHRNumUp;
        public double PeakERNumUp;
        public double PeakCRNumUp;
        public double PeakWRNumUp;
        public double PeakSRNumUp;
        public double PeakGPNumUp;
        public int AllLeaderLevel;
        public int AngelLeaderLevel;
        public int DevilLeaderLevel;
        public int HeroLeaderLevel;
        public int RogueLeaderLevel;
        public int AssistAttackLevel;
        public int MultiStrikeLevel;
        public int BlessingLevel;
        public int ResistanceLevel;
        public int multiplierForMainSlotRetinue;
        public int multiplierForSubSlotRetinue;
        public int multiplierForSoulContractRetinue;
        public int multiplierForEquippedEquipment;
        public int multiplierForExlusiveEquipment;
        public int EquipmentType_1_5_PercentageUp;
        public int EquipmentType_10_9_PercentageUp;
        public int EquipmentType_3_2_PercentageUp;
        public int EquipmentType_6_7_PercentageUp;
        public int EquipmentType_8_4_PercentageUp;
        public int ActiveSkillDamagePercentageUp;


        public AwakePowerConfig(m.AwakePowerConfig s)
        {
            AwakeID = s.AwakeID;
            AwakePowerName = s.AwakePowerName;
            AwakePowerDes = s.AwakePowerDes;
            AlternativeActiveSkillID = s.AlternativeActiveSkillID;
            AlternativePeakSkillID = s.AlternativePeakSkillID;
            PeakBattleSkillRate = s.PeakBattleSkillRate;
            SelfDPSPercentageUp = s.SelfDPSPercentageUp;
            // SelfHPPercentageUp is filled from the record's SlefHPPercentageUp field.
            SelfHPPercentageUp = s.SlefHPPercentageUp;
            SelfHPPSPercentageUp = s.SelfHPPSPercentageUp;
            SelfClickDamagePercentageUp = s.SelfClickDamagePercentageUp;
            SelfDamageReductionPercentageUP = s.SelfDamageReductionPercentageUP;
            SelfCriticalRatePercentageUp = s.SelfCriticalRatePercentageUp;
            SelfCriticalDamagePercentageUp = s.SelfCriticalDamagePercentageUp;
            SelfParryRatePercentageUp = s.SelfParryRatePercentageUp;
            SelfParryDamagePercentageUp = s.SelfParryDamagePercentageUp;
            PeakSelfDamagePercentageUp = s.PeakSelfDamagePercentageUp;
            PeakSelfHPPercentageUp = s.PeakSelfHPPercentageUp;
            PeakARNumUp = s.PeakARNumUp;
            PeakDRNumUp = s.PeakDRNumUp;
            PeakHRNumUp = s.PeakHRNumUp;
            PeakERNumUp = s.PeakERNumUp;
            PeakCRNumUp = s.PeakCRNumUp;
            PeakWRNumUp = s.PeakWRNumUp;
            PeakSRNumUp = s.PeakSRNumUp;
            PeakGPNumUp = s.PeakGPNumUp;
            AllLeaderLevel = s.AllLeaderLevel;
            AngelLeaderLevel = s.AngelLeaderLevel;
            DevilLeaderLevel = s.DevilLeaderLevel;
            HeroLeaderLevel = s.HeroLeaderLevel;
            RogueLeaderLevel = s.RogueLeaderLevel;
            AssistAttackLevel = s.AssistAttackLevel;
            MultiStrikeLevel = s.MultiStrikeLevel;
            BlessingLevel = s.BlessingLevel;
            ResistanceLevel = s.ResistanceLevel;
            multiplierForMainSlotRetinue = s.multiplierForMainSlotRetinue;
            multiplierForSubSlotRetinue = s.multiplierForSubSlotRetinue;
            multiplierForSoulContractRetinue = s.multiplierForSoulContractRetinue;
            multiplierForEquippedEquipment = s.multiplierForEquippedEquipment;
            multiplierForExlusiveEquipment = s.multiplierForExlusiveEquipment;
            // The record's names drop the underscores, so EquipmentType15PercentageUp fills
            // EquipmentType_1_5_PercentageUp, and the same holds for the four fields after it.
            EquipmentType_1_5_PercentageUp = s.EquipmentType15PercentageUp;
            EquipmentType_10_9_PercentageUp = s.EquipmentType109PercentageUp;
            EquipmentType_3_2_PercentageUp = s.EquipmentType32PercentageUp;
            EquipmentType_6_7_PercentageUp = s.EquipmentType67PercentageUp;
            EquipmentType_8_4_PercentageUp = s.EquipmentType84PercentageUp;
            ActiveSkillDamagePercentageUp = s.ActivteSkillDamagePercentageUp;
        }

        public AwakePowerConfig()
        {

        }

        /// <summary>
        /// Copies only the nine Self percentage fields into a new BonusBattleInfo: DPS, HP, HPPS,
        /// click damage, damage reduction, critical rate, critical damage, parry rate and parry
        /// damage. The Peak values, leader and skill levels, multipliers and equipment bonuses are
        /// not part of the result.
        /// </summary>
        public BonusBattleInfo GetBonusBattleInfoForNormalBattle()
        {
            BonusBattleInfo returnedBonusBattleInfo = new BonusBattleInfo();
            returnedBonusBattleInfo.HPPercentageUp = SelfHPPercentageUp;
            returnedBonusBattleInfo.dpsPercentageUp = SelfDPSPercentageUp;
            returnedBonusBattleInfo.hppsPercentageUp = SelfHPPSPercentageUp;
            returnedBonusBattleInfo.damagePercentageUp = SelfClickDamagePercentageUp;
            returnedBonusBattleInfo.damageReducePercentageUp = SelfDamageReductionPercentageUP;
            returnedBonusBattleInfo.criticalRatePercentageUp = SelfCriticalRatePercentageUp;
            returnedBonusBattleInfo.criticalDamagePercentageUp = SelfCriticalDamagePercentageUp;
            returnedBonusBattleInfo.parryRatePercentageUp = SelfParryRatePercentageUp;
            returnedBonusBattleInfo.parryDamagePercentageUp = SelfParryDamagePercentageUp;
            return returnedBonusBattleInfo;
        }

        /// <summary>
        /// Wraps the name in 【】 under the yellow tag, closes that tag with [-], and appends the
        /// description under the outer white tag. For example, when available the text is
        /// "[FFFFFF][FDD794]【Name】[-]:Desc". When unavailable both tags are the same grey, so the
        /// whole line shows grey.
        /// </summary>
        public string GetDesc(bool available)
        {

            string whiteColor = available ? "[FFFFFF]" : "[7F7F7F]";
            string yellowColor = available ? "[FDD794]" : "[7F7F7F]";
            string returnedString = whiteColor +  string.Format("{0}【{1}】[-]:{2}", yellowColor, AwakePowerName, AwakePowerDes);
            return returnedString;
        }

    }

    /// <summary>
    /// Requirements to reach one awake level: rank, raise, level and material amount. On a lookup
    /// miss all of them are 0.
    /// </summary>
    public class AwakeBaseConfig
    {
        public int awakeLevel;
        public int rankNeeded;
        public int raiseNeeded;
        public int levelNeeded;
        public int materialAmountNeeded;

        public AwakeBaseConfig(m.AwakeBaseConfig s)
        {
            awakeLevel = s.AwakeLevel;
            rankNeeded = s.RankNeeded;
            raiseNeeded = s.RaiseNeeded;
            levelNeeded = s.LevelNeeded;
            materialAmountNeeded = s.MaterialAmountNeeded;
        }

        public AwakeBaseConfig()
        {

        }
    }
}
