using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The game's stat arithmetic: the per-stat scale factors that turn table values into battle
/// figures (and battle figures back into battle power), and the Calculate* methods that sum what
/// the player's equipment, companions, talents, rules and realm add, read from the config tables.
///
/// Every Calculate* method returns a fresh BonusBattleInfo. Flat bonuses go through
/// BonusBattleInfo.Add(code, value), which applies the scale factors below; percentage bonuses are
/// in percentage points (10 = +10%) and go through AddAttributePercentageUP, whose codes (1 HP,
/// 2 attack, 3 defence, 4 critical rate, 5 critical damage, 6 parry rate, 7 parry damage, 8 dps,
/// 9 recovery, 10 gold, 11 exp, 12 rare drop, 13 explore, 14-16 against minion/elite/boss,
/// 18 cooldown, 19 shield, 21 talent reward) are the ones every table of the game uses.
/// </summary>
public class BattleLogic
{
    private static BattleLogic instance;

    public static BattleLogic Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new BattleLogic();
            }
            return instance;
        }
    }

    /// <summary>
    /// Scale of each stat: a table value of 1 is worth this much in battle, and battle power
    /// divides each stat by its scale again. Nothing in the program tunes them: they stay neutral (1).
    /// </summary>
    public double HPMultiplier = 1;
    public double damageMultiplier = 1;
    /// <summary>
    /// Battle power divides defence by this one, while table defence is scaled by damageReduction.
    /// </summary>
    public double playerDamageMultiplier = 1;
    public double damageReduction = 1;
    public double dpsMultiplier = 1;
    public double hppsMultiplier = 1;
    public double criticalLevel = 1;
    public double criticalDamage = 1;
    public double parryLevel = 1;
    public double parryDamage = 1;

    /// <summary>
    /// Stat codes of the seven equipment stats, in the order of EquipmentConfig's fields.
    /// </summary>
    private const int CodeHP = 1;
    private const int CodeDamage = 2;
    private const int CodeDamageReduction = 3;
    private const int CodeCriticalRate = 4;
    private const int CodeCriticalDamage = 5;
    private const int CodeParryRate = 6;
    private const int CodeParryDamage = 7;
    private const int CodeDps = 8;
    private const int CodeHpps = 9;

    /// <summary>
    /// Colour tag put in front of a monster's name for its prefix rarity. The colour is the one the
    /// game shows for that rarity everywhere else (HelperTools.GetRarityChineseName); rarity 0, no
    /// prefix, is white.
    /// </summary>
    public string GetColorCodeForPrefixRarity(int prefixRarity)
    {
        string rarityName = HelperTools.GetRarityChineseName(prefixRarity);
        int end = rarityName.IndexOf(']');
        if (rarityName.StartsWith("[") && end > 0)
        {
            return rarityName.Substring(0, end + 1);
        }
        return "[FFFFFF]";
    }

    #region Shared helpers

    /// <summary>
    /// Growth of a table aptitude with level: level squared, the curve PlayerBattleInfo and
    /// EnemyBattleInfo use for the player's and the monsters' own stats.
    /// </summary>
    private static double LevelGrowth(int level)
    {
        return (double)level * level;
    }

    /// <summary>
    /// Adds a flat stat from a table aptitude; zero and negative aptitudes add nothing.
    /// </summary>
    private static void AddScaledAttribute(BonusBattleInfo target, int code, double aptitude, double growth)
    {
        if (aptitude > 0)
        {
            target.Add(code, aptitude * growth);
        }
    }

    /// <summary>
    /// Flat stats the server computes and sends with an item (gems on equipment, runes on
    /// companions). They are battle figures already, so they are added as they are.
    /// </summary>
    private static void AddServerAbility(BonusBattleInfo target, BigDecimal hp, BigDecimal damage, BigDecimal reduceDamage,
        BigDecimal dps, BigDecimal hpps, BigDecimal criticalRate, BigDecimal criticalDamage, BigDecimal parryRate, BigDecimal parryDamage)
    {
        target.HPBonus += hp;
        target.damageBonus += damage;
        target.damageReductionBonus += reduceDamage;
        target.dpsBonus += dps;
        target.hppsBonus += hpps;
        target.criticalRateBonus += criticalRate;
        target.CriticalDamageBonus += criticalDamage;
        target.parryRateBonus += parryRate;
        target.parryDamageBonus += parryDamage;
    }

    /// <summary>
    /// Applies the Self* percentages of the first awakeLevel awake powers of an item to that item's
    /// own flat stats, each counted slotMultiplier times (the table's multiplierFor* column of the
    /// place the item is in).
    /// </summary>
    private static void ApplySelfAwakePowers(BonusBattleInfo target, List<int> awakePowerIDList, int awakeLevel, System.Func<AwakePowerConfigManager.AwakePowerConfig, int> slotMultiplier)
    {
        for (int i = 0; i < awakePowerIDList.Count && i < awakeLevel; i++)
        {
            AwakePowerConfigManager.AwakePowerConfig awakePower = AwakePowerConfigManager.GetAwakePowerConfig(awakePowerIDList[i]);
            int times = slotMultiplier(awakePower);
            if (times == 0)
            {
                continue;
            }
            BonusBattleInfo selfBonus = BonusBattleInfo.Multiply(awakePower.GetBonusBattleInfoForNormalBattle(), times);
            target.AddBonusBattleInfoOnlyWithPercentageUp(selfBonus);
        }
    }

    #endregion

    #region Equipment

    /// <summary>
    /// Everything the worn equipment gives: the sum of CalculateSingleEquipmentBonus over the
    /// player's worn set (the hang-up set when useEquipmentSetHang) and the exclusive weapons of
    /// the companions in formation.
    /// </summary>
    public static BonusBattleInfo CalculateEquipmentBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        List<C_Weapon> weaponList = playerInfo.GetAllWeapon(useEquipmentSetHang);
        for (int i = 0; i < weaponList.Count; i++)
        {
            result.Add(CalculateSingleEquipmentBonus(playerInfo, weaponList[i], useEquipmentSetHang));
        }
        return result;
    }

    /// <summary>
    /// What one piece of equipment gives, for the shared player.
    /// </summary>
    public static BonusBattleInfo CalculateSingleEquipmentBonus(C_Weapon targetEquipment, bool useEquipmentSetHang)
    {
        return CalculateSingleEquipmentBonus(GameData.Instance.playerInfo, targetEquipment, useEquipmentSetHang);
    }

    /// <summary>
    /// Flat part: each of the seven stats of EquipmentConfig plus the weapon's alchemy value of
    /// that stat, times level squared, times the rank and raise attributeMultiplier of
    /// EquipmentRankConfig and EquipmentRaiseConfig; then the gem stats sent by the server; then
    /// the weapon's own awake powers (Self* columns, times multiplierForEquippedEquipment, or
    /// multiplierForExlusiveEquipment when a companion carries it), the EquipmentType_*_PercentageUp
    /// of every awake power the player has active, and the player's equipment star mark, resonance
    /// and shine fractions (StarMarkAndResonanceConfigManager, EquipmentShineConfig), each raising
    /// these flat stats.
    /// Percentage part (for the whole player): the rank's special effect (specialEffectValue per
    /// rarity colour above the first, as the equipment screens show it), every enchant (its
    /// EquipmentEnchantConfig unit bonus times the rolled value, a fraction, in percent) and every
    /// set piece whose target equipment is worn too; the set piece is marked isTriggered.
    /// </summary>
    private static BonusBattleInfo CalculateSingleEquipmentBonus(C_PlayerInfo playerInfo, C_Weapon targetEquipment, bool useEquipmentSetHang)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
        EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetEquipment.rank);
        EquipmentConfigManger.EquipmentRaiseConfig raiseConfig = EquipmentConfigManger.GetEquipmentRaiseConfig(targetEquipment.raise);

        // [flat stats]
        double growth = LevelGrowth(targetEquipment.LV) * rankConfig.attributeMultiplier * raiseConfig.attributeMultiplier;
        C_AlchemyAttribute alchemy = targetEquipment.alchemyAttribute;
        bool hasAlchemy = alchemy != null;
        AddScaledAttribute(result, CodeHP, config.HP + (hasAlchemy ? alchemy.HP : 0), growth);
        AddScaledAttribute(result, CodeDamage, config.damage + (hasAlchemy ? alchemy.damageATK : 0), growth);
        AddScaledAttribute(result, CodeDamageReduction, config.damageReduction + (hasAlchemy ? alchemy.damageReduction : 0), growth);
        AddScaledAttribute(result, CodeCriticalRate, config.criticalRate + (hasAlchemy ? alchemy.criticalRate : 0), growth);
        AddScaledAttribute(result, CodeCriticalDamage, config.criticalDamage + (hasAlchemy ? alchemy.criticalDamage : 0), growth);
        AddScaledAttribute(result, CodeParryRate, config.parryRate + (hasAlchemy ? alchemy.parryRate : 0), growth);
        AddScaledAttribute(result, CodeParryDamage, config.parryDamage + (hasAlchemy ? alchemy.parryDamage : 0), growth);

        if (targetEquipment.gemAbility != null)
        {
            C_WeaponAbility gem = targetEquipment.gemAbility;
            AddServerAbility(result, gem.Hp, gem.damage, gem.reduceDamage, gem.dps, gem.hpps,
                gem.criticalRate, gem.criticalDamage, gem.parryRate, gem.parryDamage);
        }

        // [raising the flat stats]
        bool isExclusive = IsCarriedByRetinue(playerInfo, targetEquipment.ItemID);
        ApplySelfAwakePowers(result, config.awakePowerIDList, targetEquipment.awakeLevel,
            awakePower => isExclusive ? awakePower.multiplierForExlusiveEquipment : awakePower.multiplierForEquippedEquipment);

        double equipmentTypePercentageUp = 0;
        if (playerInfo != null)
        {
            List<int> activatedAwakePowerIDList = playerInfo.GetAllActivatedAwakePowerIDList(useEquipmentSetHang);
            for (int i = 0; i < activatedAwakePowerIDList.Count; i++)
            {
                equipmentTypePercentageUp += GetEquipmentTypePercentageUp(
                    AwakePowerConfigManager.GetAwakePowerConfig(activatedAwakePowerIDList[i]), targetEquipment.equipmentType);
            }
        }
        if (equipmentTypePercentageUp != 0)
        {
            result.ApplyPercentageUpOnBonus(equipmentTypePercentageUp / 100.0);
        }

        if (playerInfo != null)
        {
            result.ApplyPercentageUpOnBonus(StarMarkAndResonanceConfigManager.GetEquipmentStarConfig(playerInfo.equipmentStarMarkLevel).attributePercentageUp);
            result.ApplyPercentageUpOnBonus(StarMarkAndResonanceConfigManager.GetEquipmentResonanceConfig(playerInfo.equipmentResonanceLevel).attributePercentageUp);
            result.ApplyPercentageUpOnBonus(EquipmentConfigManger.GetEquipmentShinningConfig(playerInfo.equipmentShineLevel).attributeValueUp);
        }

        // [percentages for the whole player]
        if (config.specialEffectValue != 0 && rankConfig.rarityColorID > 1)
        {
            result.AddAttributePercentageUP(config.specialEffectNo, config.specialEffectValue * (rankConfig.rarityColorID - 1));
        }

        if (targetEquipment.enchantInfoList != null)
        {
            for (int i = 0; i < targetEquipment.enchantInfoList.Count; i++)
            {
                C_WeaponEnchantInfo enchantInfo = targetEquipment.enchantInfoList[i];
                if (enchantInfo == null || enchantInfo.ID <= 0)
                {
                    continue;
                }
                EquipmentConfigManger.EquipmentEnchantConfig enchantConfig = EquipmentConfigManger.GetEquipmentEnchantConfig(enchantInfo.type);
                // The rolled value is a float fraction; going through decimal keeps 0.05 as 5, not 5.0000001.
                result.Add(BonusBattleInfo.Multiply(enchantConfig.bonusBattleInfo, (double)((decimal)enchantInfo.value * 100)));
            }
        }

        if (targetEquipment.setInfoList != null)
        {
            List<int> wornEquipmentIDList = GetWornEquipmentIDList(playerInfo, useEquipmentSetHang);
            for (int i = 0; i < targetEquipment.setInfoList.Count; i++)
            {
                EquipmentConfigManger.EquipmentSetInfo setInfo = targetEquipment.setInfoList[i];
                bool isTriggered = wornEquipmentIDList.Contains(setInfo.targetEquipmentID);
                // The screens show the normal set, so the hang-up set doesn't repaint the marks.
                if (!useEquipmentSetHang)
                {
                    setInfo.isTriggered = isTriggered;
                }
                if (isTriggered && setInfo.bonusBattleInfo != null)
                {
                    result.Add(setInfo.bonusBattleInfo);
                }
            }
        }

        return result;
    }

    /// <summary>
    /// The awake power columns EquipmentType_A_B_PercentageUp raise equipment of types A and B.
    /// </summary>
    private static double GetEquipmentTypePercentageUp(AwakePowerConfigManager.AwakePowerConfig awakePower, int equipmentType)
    {
        switch (equipmentType)
        {
            case 1:
            case 5:
                return awakePower.EquipmentType_1_5_PercentageUp;
            case 10:
            case 9:
                return awakePower.EquipmentType_10_9_PercentageUp;
            case 3:
            case 2:
                return awakePower.EquipmentType_3_2_PercentageUp;
            case 6:
            case 7:
                return awakePower.EquipmentType_6_7_PercentageUp;
            case 8:
            case 4:
                return awakePower.EquipmentType_8_4_PercentageUp;
        }
        return 0;
    }

    private static bool IsCarriedByRetinue(C_PlayerInfo playerInfo, int weaponID)
    {
        if (playerInfo == null || playerInfo.retinueList == null)
        {
            return false;
        }
        for (int i = 0; i < playerInfo.retinueList.Count; i++)
        {
            if (playerInfo.retinueList[i].specialWeaponID > 0 && playerInfo.retinueList[i].specialWeaponID == weaponID)
            {
                return true;
            }
        }
        return false;
    }

    private static List<int> GetWornEquipmentIDList(C_PlayerInfo playerInfo, bool useEquipmentSetHang)
    {
        List<int> result = new List<int>();
        if (playerInfo == null)
        {
            return result;
        }
        List<C_Weapon> weaponList = playerInfo.GetAllWeapon(useEquipmentSetHang);
        for (int i = 0; i < weaponList.Count; i++)
        {
            result.Add(weaponList[i].ItemID);
        }
        return result;
    }

    /// <summary>
    /// The mystery stones set in the worn equipment: each stone's item (ItemConfigManager, item
    /// type 15) carries its bonus as percentages, drop rates included, and they are summed.
    /// </summary>
    public static BonusBattleInfo CalculateEquipmentMysteryStoneBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        if (playerInfo.mysteryStoneInfoList == null)
        {
            return result;
        }
        List<C_Weapon> weaponList = playerInfo.GetAllWeapon(useEquipmentSetHang);
        for (int i = 0; i < weaponList.Count; i++)
        {
            AddMysteryStoneBonus(result, playerInfo, weaponList[i].mysteryStoneID1);
            AddMysteryStoneBonus(result, playerInfo, weaponList[i].mysteryStoneID2);
        }
        return result;
    }

    private static void AddMysteryStoneBonus(BonusBattleInfo result, C_PlayerInfo playerInfo, int mysteryStoneID)
    {
        if (mysteryStoneID <= 0)
        {
            return;
        }
        C_MysteryStoneInfo stoneInfo = playerInfo.GetMysteryStoneInfo(mysteryStoneID);
        if (stoneInfo.stoneID <= 0)
        {
            return;
        }
        ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(stoneInfo.stoneID);
        if (itemConfig.itemBonusBattleInfo != null)
        {
            result.Add(itemConfig.itemBonusBattleInfo);
        }
    }

    #endregion

    #region Companions

    /// <summary>
    /// A companion's own stats: HP, dps and recovery aptitude (EntourageConfig's hpMultiplier,
    /// dpsMultiplier, hpsMultiplier plus its activated godhood HP, ATK and recover) times level
    /// squared times the attributeMultiplier of its RetinueRankConfig and RetinueRaiseConfig, and
    /// the rune stats the server sends with it.
    /// </summary>
    public static BonusBattleInfo CalculateSingleRetinueBonus(C_Retinue targetRetinue)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        RetinueConfigManger.RetinueRankConfig rankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
        RetinueConfigManger.RetinueRaiseConfig raiseConfig = RetinueConfigManger.GetRetinueRaiseConfig(targetRetinue.raise);

        double hpAptitude = config.hpMultiplier;
        double dpsAptitude = config.dpsMultiplier;
        double hppsAptitude = config.hpsMultiplier;
        if (targetRetinue.godHoodsInfo != null)
        {
            C_GodHoodInfo godHood = targetRetinue.godHoodsInfo.GetActivatedGodHoodInfoSum();
            if (godHood != null)
            {
                hpAptitude += godHood.HP;
                dpsAptitude += godHood.ATK;
                hppsAptitude += godHood.recover;
            }
        }

        double growth = LevelGrowth(targetRetinue.LV) * rankConfig.attributeMultiplier * raiseConfig.attributeMultiplier;
        AddScaledAttribute(result, CodeHP, hpAptitude, growth);
        AddScaledAttribute(result, CodeDps, dpsAptitude, growth);
        AddScaledAttribute(result, CodeHpps, hppsAptitude, growth);

        if (targetRetinue.runeAbility != null)
        {
            var rune = targetRetinue.runeAbility;
            AddServerAbility(result, rune.Hp, rune.damage, rune.reduceDamage, rune.dps, rune.hpps,
                rune.criticalRate, rune.criticalDamage, rune.parryRate, rune.parryDamage);
        }
        return result;
    }

    /// <summary>
    /// One companion's share of the player's stats: CalculateSingleRetinueBonus raised by its own
    /// awake powers (Self* columns, times multiplierForMainSlotRetinue in formation slots 0-4,
    /// multiplierForSubSlotRetinue in the other slots, multiplierForSoulContractRetinue when it is
    /// another companion's soul-contract partner) and by the player's companion star mark,
    /// resonance and shine fractions.
    /// </summary>
    public static BonusBattleInfo CalculateRetinueBonusForSingleRetinue(C_PlayerInfo playerInfo, C_Retinue targetRetinue, bool useEquipmentSetHang)
    {
        BonusBattleInfo result = CalculateSingleRetinueBonus(targetRetinue);
        RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);

        bool isSoulContractPartner = targetRetinue.relatedFormationID < 0 && IsSoulContractPartner(playerInfo, targetRetinue.ItemID);
        bool isInSubSlot = targetRetinue.relatedFormationID > 4;
        ApplySelfAwakePowers(result, config.awakePowerIDList, targetRetinue.awakeLevel,
            awakePower => isSoulContractPartner ? awakePower.multiplierForSoulContractRetinue
                : (isInSubSlot ? awakePower.multiplierForSubSlotRetinue : awakePower.multiplierForMainSlotRetinue));

        if (playerInfo != null)
        {
            result.ApplyPercentageUpOnBonus(StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfig(playerInfo.retinueStarMarkLevel).attributePercentageUp);
            result.ApplyPercentageUpOnBonus(StarMarkAndResonanceConfigManager.GetRetinueResonanceConfig(playerInfo.retinueResonanceLevel).attributePercentageUp);
            result.ApplyPercentageUpOnBonus(RetinueConfigManger.GetRetinueShinConfig(playerInfo.retinueShineLevel).attributeValueUp);
        }
        return result;
    }

    private static bool IsSoulContractPartner(C_PlayerInfo playerInfo, int retinueID)
    {
        if (playerInfo == null || playerInfo.retinueList == null)
        {
            return false;
        }
        for (int i = 0; i < playerInfo.retinueList.Count; i++)
        {
            C_Retinue retinue = playerInfo.retinueList[i];
            if (retinue.relatedFormationID >= 0 && retinue.specialRetinueID > 0 && retinue.specialRetinueID == retinueID)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Everything the companions in formation (and their soul-contract partners) give: the sum of
    /// CalculateRetinueBonusForSingleRetinue, the percentage of every bond (RetinueSetInfo) whose
    /// partner is deployed too, marked isTriggered, and the stat passives their rank has unlocked
    /// (EntPSkillConfig: valueType is the stat code, value or advancedValue once the advance rank
    /// is reached, extraActivatedConditionType 1/2/3 puts it in the HP-full, has-debuff or
    /// under-half-HP bonus). Passives that start a trigger are the battle's, not stats, and are
    /// left out.
    /// </summary>
    public static BonusBattleInfo CalculateRetinueBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        List<C_Retinue> retinueList = playerInfo.GetAllRetinue();

        List<int> deployedRetinueIDList = new List<int>();
        for (int i = 0; i < retinueList.Count; i++)
        {
            deployedRetinueIDList.Add(retinueList[i].ItemID);
        }

        for (int i = 0; i < retinueList.Count; i++)
        {
            C_Retinue retinue = retinueList[i];
            result.Add(CalculateRetinueBonusForSingleRetinue(playerInfo, retinue, useEquipmentSetHang));

            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinue.ItemID);
            for (int j = 0; j < config.retinueSetInfoList.Count; j++)
            {
                RetinueConfigManger.RetinueSetInfo setInfo = config.retinueSetInfoList[j];
                setInfo.isTriggered = deployedRetinueIDList.Contains(setInfo.targetRetinueID);
                if (setInfo.isTriggered && setInfo.bonusBattleInfo != null)
                {
                    result.Add(setInfo.bonusBattleInfo);
                }
            }

            AddRetinuePassiveSkillBonus(result, retinue, config);
        }
        return result;
    }

    private static void AddRetinuePassiveSkillBonus(BonusBattleInfo result, C_Retinue retinue, RetinueConfigManger.RetinueConfig config)
    {
        for (int i = 0; i < config.retinuePassiveSkill.Length; i++)
        {
            RetinueConfigManger.RetinueSkill passiveSkill = config.retinuePassiveSkill[i];
            if (passiveSkill == null || passiveSkill.SkillID <= 0 || retinue.rank < passiveSkill.SkillUnlockRank)
            {
                continue;
            }
            RetinueSkillConfigManager.RetinuePassiveSkillConfig skillConfig = RetinueSkillConfigManager.GetRetinuePassiveSkill(passiveSkill.SkillID);
            bool isAdvanced = retinue.rank >= passiveSkill.skillAdvanceRank;
            int triggerID = isAdvanced ? skillConfig.advancedTriggerID : skillConfig.triggerID;
            if (skillConfig.ID <= 0 || skillConfig.valueType <= 0 || triggerID > 0)
            {
                continue;
            }
            float value = isAdvanced ? skillConfig.advancedValue : skillConfig.value;

            BonusBattleInfo target;
            switch (skillConfig.extraActivatedConditionType)
            {
                case 0:
                    target = result;
                    break;
                case 1:
                    target = result.bonusBattleInfoWhenHPFull;
                    break;
                case 2:
                    target = result.bonusBattleInfoWhenHasDebuff;
                    break;
                case 3:
                    target = result.bonusBattleInfoWhenUnder50Percent;
                    break;
                default:
                    Debug.LogWarning("AddRetinuePassiveSkillBonus unknown extraActivatedConditionType = " + skillConfig.extraActivatedConditionType + " skillID = " + skillConfig.ID);
                    continue;
            }
            target.AddAttributePercentageUP(skillConfig.valueType, value);
        }
    }

    #endregion

    #region Talents

    /// <summary>
    /// The learned talents of the talent page in use (the hang-up page when useEquipmentSetHang)
    /// whose stat code is one of the nine combat stats (1-9): the talent's percentage for its
    /// level. See GetTalentValue and GetTalentAttributeType.
    /// </summary>
    public static BonusBattleInfo CalculateTalentBonus(C_PlayerInfo playerInfo, bool useEquipmentSetHang)
    {
        return CalculateTalentBonusForAttributeTypes(playerInfo, useEquipmentSetHang, 1, 9);
    }

    /// <summary>
    /// The learned talents whose stat code is one of the other codes AddAttributePercentageUP
    /// knows (10-21: drop rates, exploring, talent reward, damage against minion/elite/boss,
    /// cooldown, shield); CalculateBattleInfo copies these onto the player.
    /// </summary>
    public static BonusBattleInfo CalculateTalentBonus2(C_PlayerInfo playerInfo, bool useEquipmentSetHang)
    {
        return CalculateTalentBonusForAttributeTypes(playerInfo, useEquipmentSetHang, 10, 21);
    }

    /// <summary>
    /// Talents that depend on the stats reached so far (the third part). The talent tables hold
    /// no such effect: TalentConfig has only a value and its growth per level, so nothing is added.
    /// </summary>
    public static BonusBattleInfo CalculateTalentBonus3(C_PlayerInfo playerInfo, PlayerBattleInfo currentBattleInfo, bool useEquipmentSetHang)
    {
        return new BonusBattleInfo();
    }

    /// <summary>
    /// Flat talents computed from the finished stats (the fourth part): none in the talent tables,
    /// see CalculateTalentBonus3.
    /// </summary>
    public static BonusBattleInfo CalculateTalentBonus4(C_PlayerInfo playerInfo, PlayerBattleInfo currentBattleInfo, bool useEquipmentSetHang)
    {
        return new BonusBattleInfo();
    }

    /// <summary>
    /// Talents that depend on the boss fought (the fifth part): none in the talent tables, see
    /// CalculateTalentBonus3; damage against bosses already comes with code 16 in part two.
    /// </summary>
    public static BonusBattleInfo CalculateTalentBonus5(C_PlayerInfo playerInfo, PlayerBattleInfo currentBattleInfo, bool useEquipmentSetHang)
    {
        return new BonusBattleInfo();
    }

    private static BonusBattleInfo CalculateTalentBonusForAttributeTypes(C_PlayerInfo playerInfo, bool useEquipmentSetHang, int firstType, int lastType)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        if (playerInfo.talentSystemList == null || playerInfo.talentSystemList.Count == 0)
        {
            return result;
        }
        C_TalentSystem talentSystem = playerInfo.GetRecentActivatedTalentSystem(useEquipmentSetHang);
        if (talentSystem == null || talentSystem.talentSkillList == null)
        {
            return result;
        }
        for (int i = 0; i < talentSystem.talentSkillList.Count; i++)
        {
            C_TalentSkill talentSkill = talentSystem.talentSkillList[i];
            if (talentSkill.level <= 0)
            {
                continue;
            }
            TalentConfigManger.TalentConfig config = TalentConfigManger.GetTalentConfig(talentSkill.ID);
            if (config.ID <= 0)
            {
                continue;
            }
            int attributeType = GetTalentAttributeType(config);
            if (attributeType < firstType || attributeType > lastType)
            {
                continue;
            }
            result.AddAttributePercentageUP(attributeType, GetTalentValue(config, talentSkill.level));
        }
        return result;
    }

    /// <summary>
    /// A talent's value at a level: primaryAttibutes at level 1, plus attributeGrowth for every
    /// level above it, the level capped at maxLevel.
    /// </summary>
    private static float GetTalentValue(TalentConfigManger.TalentConfig config, int level)
    {
        int cappedLevel = config.maxLevel > 0 ? Mathf.Min(level, config.maxLevel) : level;
        return config.primaryAttibutes + config.attributeGrowth * (cappedLevel - 1);
    }

    /// <summary>
    /// The stat a talent raises: its ID read as the game's stat code (see the class summary).
    /// </summary>
    private static int GetTalentAttributeType(TalentConfigManger.TalentConfig config)
    {
        return config.ID;
    }

    #endregion

    #region Rules and realm

    /// <summary>
    /// Each rule the player holds raises its attribute (RuleConfig.attributeTypeID read as the stat
    /// code, 7 = all nine stats, 0 = none) by its level's effectValue (RuleLevelConfig, a fraction:
    /// 0.1 shows as x1.1) in percent.
    /// </summary>
    public static BonusBattleInfo CalculateRuleBattleInfo(C_PlayerInfo playerInfo)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        if (playerInfo.rulesInfo == null || playerInfo.rulesInfo.singleRuleInfoList == null)
        {
            return result;
        }
        for (int i = 0; i < playerInfo.rulesInfo.singleRuleInfoList.Count; i++)
        {
            C_SingleRuleInfo ruleInfo = playerInfo.rulesInfo.singleRuleInfoList[i];
            if (ruleInfo.level <= 0)
            {
                continue;
            }
            RuleAndRealmConfigManager.RuleConfig ruleConfig = RuleAndRealmConfigManager.GetRuleConfig(ruleInfo.rule);
            if (ruleConfig.attributeTypeID <= 0)
            {
                continue;
            }
            RuleAndRealmConfigManager.RuleLevelConfig levelConfig = RuleAndRealmConfigManager.GetRuleLevelConfig(ruleInfo.level);
            float percentageUp = levelConfig.effectValue * 100f;
            if (ruleConfig.attributeTypeID == 7)
            {
                for (int code = CodeHP; code <= CodeHpps; code++)
                {
                    result.AddAttributePercentageUP(code, percentageUp);
                }
            }
            else
            {
                result.AddAttributePercentageUP(ruleConfig.attributeTypeID, percentageUp);
            }
        }
        return result;
    }

    /// <summary>
    /// The realm reached (RealmConfig of rulesInfo.realmLevel) raises every stat but HP by its
    /// attributeValue and HP by its HPValue, both fractions, in percent. A realm level without a
    /// row (none reached yet) adds nothing.
    /// </summary>
    public static BonusBattleInfo CalculateRealmBattleInfo(C_PlayerInfo playerInfo)
    {
        BonusBattleInfo result = new BonusBattleInfo();
        if (playerInfo.rulesInfo == null || !RuleAndRealmConfigManager.realmConfigDic.ContainsKey(playerInfo.rulesInfo.realmLevel))
        {
            return result;
        }
        RuleAndRealmConfigManager.RealmConfig realmConfig = RuleAndRealmConfigManager.GetRealmConfig(playerInfo.rulesInfo.realmLevel);
        result.AddAttributePercentageUP(CodeHP, realmConfig.HPValue * 100f);
        for (int code = CodeDamage; code <= CodeHpps; code++)
        {
            result.AddAttributePercentageUP(code, realmConfig.attributeValue * 100f);
        }
        return result;
    }

    #endregion
}
