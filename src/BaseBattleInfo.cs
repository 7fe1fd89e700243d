/*
 * Holds one combatant's nine core combat stats as BigDecimal values, along with current HP, race
 * and a derived battle-power score, and supplies the arithmetic that builds them up. Stats can be
 * seeded by CopyFrom or a subclass constructor. AddBonusInfo raises them with flat and then
 * percentage bonuses, ApplyFinalTuning scales them, and CalculateBattlePower summarises them.
 * Several methods test for or cast to PlayerBattleInfo, so the same calls also update the
 * player-only levels and rates kept in that subclass.
 */
using UnityEngine;

public class BaseBattleInfo
{
    public BigDecimal HP;
    public BigDecimal hpps;
    public BigDecimal dps;
    public BigDecimal damageAttack;
    public BigDecimal damageReduction;
    public BigDecimal criticalRate;
    public BigDecimal parryRate;
    public BigDecimal criticalDamage;
    public BigDecimal parryDamage;

    /// <summary>
    /// Separate from HP; CopyFrom and ApplyFinalTuning set it equal to HP after HP changes, while
    /// the bonus and percentage methods leave it alone.
    /// </summary>
    public BigDecimal recentHP;

    public int PrefixID;
    public BigDecimal battlePower;

    public bool isGoblin = false;
    public bool isImmortal = false;

    public int type = 0;
    public BigDecimal accumulatedDamage;

    public int enemyID;//only for battle panel

    public int race = -1;

    /// <summary>
    /// Formats the nine core stats; for a PlayerBattleInfo it appends the multi-strike, assistant,
    /// blessing, resistance and active-skill values after them.
    /// </summary>
    public override string ToString()
    {
        string tips = string.Empty;
        if(this is PlayerBattleInfo)
        {
            PlayerBattleInfo theBattleInfo = this as PlayerBattleInfo;
            tips = string.Format(" asstistantAttack {0} multiStrike {1} blessing {2} resissitance {3} activeSkill {4}",
                theBattleInfo.assistantAttackLevel, theBattleInfo.multiStrikeLevel, theBattleInfo.blessingLevel, theBattleInfo.resistanceLevel
                , theBattleInfo.activeSkillPercentageUp);
        }
        return string.Format("HP {0} Hpps {1} Dps {2} damageATK {3} damageReduction {4} criticalRate {5} parryRate {6} CriticalDamage {7} parryDamage {8}",
                                HP, hpps, dps, damageAttack, damageReduction, criticalRate, parryRate, criticalDamage, parryDamage)
                                +tips;
    }

    /// <summary>
    /// Builds a new C_BattlePersonInfo on each call, mapping the nine core stats onto its
    /// differently named fields; recentHP, race and battlePower are not carried over.
    /// </summary>
    public C_BattlePersonInfo GetBattlePersonInfo()
    {
        C_BattlePersonInfo personInfo = new C_BattlePersonInfo();
        personInfo.HP = HP;
        personInfo.clickDamage = damageAttack;
        personInfo.reduceDamage = damageReduction;
        personInfo.secondDamage = dps;
        personInfo.recoverHP = hpps;
        personInfo.criX = criticalRate;
        personInfo.criDamage = criticalDamage;
        personInfo.blockX = parryRate;
        personInfo.blockDamage = parryDamage;

        return personInfo;
    }

    /// <summary>
    /// Divides each stat by its own BattleLogic multiplier and sums the results, so every stat
    /// contributes in comparable units. Starting from 0 discards any earlier battlePower.
    /// </summary>
    public void CalculateBattlePower()
    {
        battlePower = 0;
        battlePower += HP / BattleLogic.Instance.HPMultiplier;
        battlePower += damageAttack / BattleLogic.Instance.damageMultiplier;
        battlePower += damageReduction / BattleLogic.Instance.playerDamageMultiplier;
        battlePower += dps / BattleLogic.Instance.dpsMultiplier;
        battlePower += hpps / BattleLogic.Instance.hppsMultiplier;
        battlePower += criticalRate / BattleLogic.Instance.criticalLevel;
        battlePower += criticalDamage / BattleLogic.Instance.criticalDamage;
        battlePower += parryRate / BattleLogic.Instance.parryLevel;
        battlePower += parryDamage / BattleLogic.Instance.parryDamage;
        if (this is PlayerBattleInfo)
        {
            // Player-only terms: the critical and parry damage terms are counted again, scaled by
            // the extra rates read as percentages; e.g. extraCriticalRate 50 adds half of the
            // critical damage term once more.
            battlePower += (criticalDamage / BattleLogic.Instance.criticalDamage) * (this as PlayerBattleInfo).extraCriticalRate / 100;
            battlePower += (parryDamage / BattleLogic.Instance.parryDamage) * (this as PlayerBattleInfo).extraParryRate / 100;
            // Multi-strike adds 1% and assistant attack 10% per level, and the two factors
            // multiply; e.g. levels 10 and 2 give 1.1 × 1.2 − 1 = 0.32, adding 32% of the attack
            // term.
            battlePower += (damageAttack / BattleLogic.Instance.damageMultiplier) * ((1 + (this as PlayerBattleInfo).multiStrikeLevel * 0.01) * (1 + (this as PlayerBattleInfo).assistantAttackLevel * 0.1) - 1);
            // The total is scaled by 0.01% per blessing level, per resistance level and per
            // active-skill point, compounded; 100 blessing levels alone multiply it by 1.01.
            battlePower  = battlePower * ((1 + 0.0001 * (this as PlayerBattleInfo).blessingLevel)
                                        * (1 + 0.0001 * (this as PlayerBattleInfo).resistanceLevel)
                                        * (1 + 0.0001 * (this as PlayerBattleInfo).activeSkillPercentageUp));
        }
    }

    /// <summary>
    /// Flat bonuses go first, so the percentage bonus also scales the flat part; e.g. HP 1000 with
    /// HPBonus 200 is multiplied as 1200.
    /// </summary>
    public void AddBonusInfo(BonusBattleInfo bonusInfo)
    {
        AddBonusBattleInfoOnlyWithBonus(bonusInfo);
        AddBonusBattleInfoOnlyWithPercentageUp(bonusInfo);
    }

    /// <summary>
    /// Adds each flat bonus field to the matching stat; for players it also adds the seven level
    /// and extra-rate fields that feed the player terms of CalculateBattlePower.
    /// </summary>
    public void AddBonusBattleInfoOnlyWithBonus(BonusBattleInfo bonusInfo)
    {
        HP += bonusInfo.HPBonus;
        hpps += bonusInfo.hppsBonus;
        dps += bonusInfo.dpsBonus;
        damageAttack += bonusInfo.damageBonus;
        damageReduction += bonusInfo.damageReductionBonus;
        criticalRate += bonusInfo.criticalRateBonus;
        parryRate += bonusInfo.parryRateBonus;
        criticalDamage += bonusInfo.CriticalDamageBonus;
        parryDamage += bonusInfo.parryDamageBonus;
        if (this is PlayerBattleInfo)
        {
            (this as PlayerBattleInfo).multiStrikeLevel += bonusInfo.multiStrikeLevel;
            (this as PlayerBattleInfo).assistantAttackLevel += bonusInfo.assistantAttackLevel;
            (this as PlayerBattleInfo).blessingLevel += bonusInfo.blessingLevel;
            (this as PlayerBattleInfo).resistanceLevel += bonusInfo.resistanceLevel;
            (this as PlayerBattleInfo).activeSkillPercentageUp += bonusInfo.activeSkillPercentageUp;
            (this as PlayerBattleInfo).extraCriticalRate += bonusInfo.extraCriticalRate;
            (this as PlayerBattleInfo).extraParryRate += bonusInfo.extraParryRate;
        }
        // The bonus's own power is added directly, so a later CalculateBattlePower call, which
        // restarts from zero, drops it.
        battlePower += bonusInfo.battlePower;
    }

    /// <summary>
    /// Multiplies nine stats by one plus the bonus's percentage field divided by 100; recentHP,
    /// battlePower and the bonus's player-only fields are not touched here.
    /// </summary>
    public void AddBonusBattleInfoOnlyWithPercentageUp(BonusBattleInfo bonusInfo)
    {
        HP = HP * (1 + bonusInfo.HPPercentageUp / 100);
        damageAttack = damageAttack * (1 + bonusInfo.damagePercentageUp / 100);
        damageReduction = damageReduction * (1 + bonusInfo.damageReducePercentageUp / 100);
        criticalRate = criticalRate * (1 + bonusInfo.criticalRatePercentageUp / 100);
        parryRate = parryRate * (1 + bonusInfo.parryRatePercentageUp / 100);
        criticalDamage = criticalDamage * (1 + bonusInfo.criticalDamagePercentageUp / 100);
        parryDamage = parryDamage * (1 + bonusInfo.parryDamagePercentageUp / 100);
        dps = dps * (1 + bonusInfo.dpsPercentageUp / 100);
        hpps = hpps * (1 + bonusInfo.hppsPercentageUp / 100);
    }

    /// <summary>
    /// Copies the nine core stats and race, and refills recentHP to the copied HP; PrefixID,
    /// battlePower and player fields keep their current values. PlayerBattleInfo declares its own
    /// CopyFrom that hides this one, so the version that runs depends on the reference's static
    /// type.
    /// </summary>
    public void CopyFrom(BaseBattleInfo inputBattleInfo)
    {
        recentHP = HP = inputBattleInfo.HP;
        hpps = inputBattleInfo.hpps;
        dps = inputBattleInfo.dps;
        damageAttack = inputBattleInfo.damageAttack;
        damageReduction = inputBattleInfo.damageReduction;
        criticalRate = inputBattleInfo.criticalRate;
        parryRate = inputBattleInfo.parryRate;
        criticalDamage = inputBattleInfo.criticalDamage;
        parryDamage = inputBattleInfo.parryDamage;
        race = inputBattleInfo.race;
    }

    /// <summary>
    /// Folds the current click damage into critical damage. Each call adds it again, and running it
    /// before or after percentage bonuses changes which bonuses reach the added part.
    /// </summary>
    public void AddCriticalDMGToClickDMG()
    {
        criticalDamage += damageAttack;
    }

    /// <summary>
    /// Reads the bonus at index inputSoulID − 1 (soul 1 reads entry 0) and applies only its flat
    /// part plus the situational, cooldown, shield, drop, explore and talent fields. The casts
    /// assume the instance is a PlayerBattleInfo.
    /// </summary>
    public void ApplyFixSoulAttributeBonus(int inputSoulID)
    {
        BonusBattleInfo bonusInfo = FixSoulConfigManager.GetBonusBattleInfo(inputSoulID - 1);
        AddBonusBattleInfoOnlyWithBonus(bonusInfo);
        (this as PlayerBattleInfo).damagePercentageUpAgainstZako += bonusInfo.damagePercentageUpAgainstZako;
        (this as PlayerBattleInfo).damagePercentageUpAgainstElite += bonusInfo.damagePercentageUpAgainstElit;
        (this as PlayerBattleInfo).damagePercentageUpAgainstBoss += bonusInfo.damagePercentageUpAgainstBoss;
        (this as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstElite += bonusInfo.damageReductionAndParryDamagePercentageUpAgainstElite;
        (this as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstBoss += bonusInfo.damageReductionAndParryDamagePercentageUpAgainstBoss;
        (this as PlayerBattleInfo).extraCoolDownReduction += bonusInfo.extraCoolDownReduction;
        (this as PlayerBattleInfo).shieldValuePercentageUp += bonusInfo.shieldValuePercentageUp;
        (this as PlayerBattleInfo).goldDropRateUp += bonusInfo.goldDropRateUp;
        (this as PlayerBattleInfo).expDropRateUp += bonusInfo.expDropRateUp;
        (this as PlayerBattleInfo).MFRateUp += bonusInfo.MFUp;
        (this as PlayerBattleInfo).exploreUp += bonusInfo.exploreUp;
        (this as PlayerBattleInfo).talentUp += bonusInfo.talentUp;

    }

    /// <summary>
    /// Adds the gold, exp and MF boosts from the config for the given VIP level onto the existing
    /// values; repeated calls accumulate, and the instance must be a PlayerBattleInfo.
    /// </summary>
    public void ApplyVIPAttributeBonus(int inputVIPLevel)
    {
        RechargeConfigManager.VipConfig rechargeConfig = RechargeConfigManager.GetVipConfig(inputVIPLevel);
        (this as PlayerBattleInfo).goldDropRateUp += rechargeConfig.goldDropRateUp;
        (this as PlayerBattleInfo).expDropRateUp += rechargeConfig.expDropRateUp;
        (this as PlayerBattleInfo).MFRateUp += rechargeConfig.MFUp;
    }

    /// <summary>
    /// Uses the same index rule as ApplyFixSoulAttributeBonus but applies only the percentage part,
    /// so calling it after the flat part scales those flat bonuses too.
    /// </summary>
    public void ApplyFixSoulAttributePercentageBonus(int inputSoulID)
    {
        BonusBattleInfo bonusInfo = FixSoulConfigManager.GetBonusBattleInfo(inputSoulID - 1);
        AddBonusBattleInfoOnlyWithPercentageUp(bonusInfo);
    }

    /// <summary>
    /// Scales all nine stats by one multiplier chosen by level and reborn count, then refills
    /// recentHP to the scaled HP.
    /// </summary>
    public void ApplyFinalTuning(int level,int reborn)
    {
        double tunning = PlayerEXPConfigManager.GetLevelRebornMultiplier(level, reborn);
        HP *= tunning;
        hpps *= tunning;
        dps *= tunning;
        damageAttack *= tunning;
        damageReduction *= tunning;
        criticalRate *= tunning;
        parryRate *= tunning;
        criticalDamage *= tunning;
        parryDamage *= tunning;
        recentHP = HP;

        // These floors come after scaling, so parry and critical rates end at no less than 1 even
        // when the multiplier or the inputs shrink them.
        parryRate = HelperTools.Max(1, parryRate);
        criticalRate = HelperTools.Max(1, criticalRate);
    }

    /// <summary>
    /// Takes a fraction, not a percent: 0.1 raises all nine stats by 10%. recentHP and battlePower
    /// are not updated.
    /// </summary>
    public void ApplyPercentageUpOnBaseBattleInfo(double inputPercentageUp)
    {
        HP *= (1 + inputPercentageUp);
        damageAttack *= (1 + inputPercentageUp);
        damageReduction *= (1 + inputPercentageUp);
        dps *= (1 + inputPercentageUp);
        hpps *= (1 + inputPercentageUp);
        criticalRate *= (1 + inputPercentageUp);
        criticalDamage *= (1 + inputPercentageUp);
        parryRate *= (1 + inputPercentageUp);
        parryDamage *= (1 + inputPercentageUp);
    }
}
