/*
 * Holds one set of battle stat bonuses (flat BigDecimal amounts, percentage increases, drop and
 * talent rates, integer levels and per-enemy-kind modifiers) and combines, scales and formats
 * them. Instances are filled from numeric codes or "type:value" strings through the Add and
 * AddAttributePercentageUP paths. They are merged with Add, combined field by field with Max, Min
 * and Multiply, and the percentage fields can be folded into the flat amounts. Flat amounts are
 * scaled into and out of battle power with members of BattleLogic.Instance, which must exist
 * before those methods run. A top-level instance owns three nested instances named for conditions,
 * which have none of their own, and the remaining methods build display text from labels fetched
 * with LSCManager.GetLS.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// Callers read and write the public fields directly, and no method here clamps them, so negative
/// values pass unchanged through sums, scaling and the isBuff/isDebuff sign checks.
/// </summary>
public class BonusBattleInfo
{
    /// <summary>
    /// Flat stat amounts. Add(int, double) fills them by multiplying a raw value by a BattleLogic
    /// member, and CalculateBattlePower divides them by BattleLogic members again, so they hold
    /// scaled amounts rather than raw config numbers.
    /// </summary>
    public BigDecimal HPBonus;
    public BigDecimal damageBonus;
    public BigDecimal damageReductionBonus;
    public BigDecimal dpsBonus;
    public BigDecimal hppsBonus;
    public BigDecimal criticalRateBonus;
    public BigDecimal CriticalDamageBonus;
    public BigDecimal parryRateBonus;
    public BigDecimal parryDamageBonus;

    /// <summary>
    /// Percentage increases in percent points. The display methods append "%" to them and
    /// AddBonusBattleInfoOnlyWithPercentageUp divides them by 100, so 20 means a 20 percent rise of
    /// the matching flat amount.
    /// </summary>
    public double HPPercentageUp;
    public double damagePercentageUp;
    public double damageReducePercentageUp;
    public double criticalRatePercentageUp;
    public double criticalDamagePercentageUp;
    public double parryRatePercentageUp;
    public double parryDamagePercentageUp;
    public double dpsPercentageUp;
    public double hppsPercentageUp;

    /// <summary>
    /// Rates for drops, exploring and talent, also in percent points as the display methods show
    /// them. They count in isBuff/isDebuff and are scaled by Multiply, but no method here applies
    /// them to a flat amount.
    /// </summary>
    public double goldDropRateUp;
    public double expDropRateUp;
    public double MFUp;
    public double exploreUp;
    public double talentUp;

    /// <summary>
    /// Integer levels, summed by Add and compared field by field in Max and Min.
    /// AddAttributePercentageUP has no code for them, so in this class they change only through
    /// Add(BonusBattleInfo), the CopyFrom overloads and Multiply.
    /// </summary>
    public int multiStrikeLevel;
    public int assistantAttackLevel;
    public int blessingLevel;
    public int resistanceLevel;
    public int activeSkillPercentageUp;

    /// <summary>
    /// Damage increases against particular enemy kinds. Codes 14, 15 and 16 of
    /// AddAttributePercentageUP feed the first three, while the guild boss and wanted boss fields
    /// grow here only through Add(BonusBattleInfo). CopyFrom does not copy any of them and Max, Min
    /// and Multiply do not set them, so those results hold 0.
    /// </summary>
    public float damagePercentageUpAgainstZako;
    public float damagePercentageUpAgainstElit;
    public float damagePercentageUpAgainstBoss;
    public float damagePercentageUpAgainstGuildBoss;
    public float damagePercentageUpAgainstWantedBoss;

    /// <summary>
    /// Extra critical and parry rates. CopyFrom(BaseBattleInfo) takes them only from a
    /// PlayerBattleInfo, and they are counted in the isBuff/isDebuff sum.
    /// </summary>
    public float extraCriticalRate;
    public float extraParryRate;

    /// <summary>
    /// Combined damage reduction and parry damage increases against elite and boss enemies. In this
    /// class only Add(BonusBattleInfo) changes them, and the copy and Max/Min/Multiply paths leave
    /// them out.
    /// </summary>
    public float damageReductionAndParryDamagePercentageUpAgainstElite;
    public float damageReductionAndParryDamagePercentageUpAgainstBoss;

    /// <summary>
    /// Set by code 18 of AddAttributePercentageUP and summed by Add. CopyFrom leaves it unchanged,
    /// and the results of Max, Min and Multiply keep the default 0.
    /// </summary>
    public float extraCoolDownReduction;

    /// <summary>
    /// Set by code 19 of AddAttributePercentageUP and summed by Add. Like extraCoolDownReduction,
    /// it is skipped by CopyFrom, Max, Min and Multiply.
    /// </summary>
    public float shieldValuePercentageUp;



    /// <summary>
    /// Bonuses named for a condition, merged into the matching nested instance by Add. They are
    /// non-null on instances made by the parameterless constructor or with false, and null on the
    /// nested ones, so the nesting is exactly one level deep. CopyFrom does not touch them, and
    /// Max, Min and Multiply give their results fresh empty ones.
    /// </summary>
    public BonusBattleInfo bonusBattleInfoWhenHPFull;
    public BonusBattleInfo bonusBattleInfoWhenHasDebuff;
    public BonusBattleInfo bonusBattleInfoWhenUnder50Percent;

    /// <summary>
    /// Builds an empty top-level instance. Each flat amount is set to 0 and the other numeric
    /// fields keep their default 0. The three conditional instances are built with true so they
    /// carry none of their own; building them with this constructor instead would recurse without
    /// end.
    /// </summary>
    public BonusBattleInfo()
    {
        HPBonus = 0;
        damageBonus = 0;
        damageReductionBonus = 0;
        dpsBonus = 0;
        hppsBonus = 0;
        criticalRateBonus = 0;
        CriticalDamageBonus = 0;
        parryRateBonus = 0;
        parryDamageBonus = 0;
        bonusBattleInfoWhenHPFull = new BonusBattleInfo(true);
        bonusBattleInfoWhenHasDebuff = new BonusBattleInfo(true);
        bonusBattleInfoWhenUnder50Percent = new BonusBattleInfo(true);
    }

    /// <summary>
    /// Passing false gives the same state as the parameterless constructor. Passing true leaves the
    /// three conditional fields null, and Add checks for that before recursing, so such an instance
    /// is a leaf.
    /// </summary>
    public BonusBattleInfo(bool skipExtraBonusBattleInfo)
    {
        HPBonus = 0;
        damageBonus = 0;
        damageReductionBonus = 0;
        dpsBonus = 0;
        hppsBonus = 0;
        criticalRateBonus = 0;
        CriticalDamageBonus = 0;
        parryRateBonus = 0;
        parryDamageBonus = 0;
        if (skipExtraBonusBattleInfo == false)
        {
            bonusBattleInfoWhenHPFull = new BonusBattleInfo(true);
            bonusBattleInfoWhenHasDebuff = new BonusBattleInfo(true);
            bonusBattleInfoWhenUnder50Percent = new BonusBattleInfo(true);
        }
        else
        {
            bonusBattleInfoWhenHPFull = null;
            bonusBattleInfoWhenHasDebuff = null;
            bonusBattleInfoWhenUnder50Percent = null;
        }
    }

    /// <summary>
    /// Recomputed on every read from the current fields and the current BattleLogic.Instance
    /// members; nothing is cached, so a change to either shows up on the next read.
    /// </summary>
    public BigDecimal battlePower
    {
        get {
            return CalculateBattlePower();
        }
    }

    /// <summary>
    /// Sums each flat amount divided by a BattleLogic member. With HPMultiplier 10 and HPBonus 500,
    /// HP contributes 50, and Add(1, 5) adds 50 to HPBonus, which gives those 5 back here.
    /// Percentage, rate and level fields add nothing, the conditional instances are not included,
    /// and a null BattleLogic.Instance throws on the first division.
    /// </summary>
    public BigDecimal CalculateBattlePower()
    {
        BigDecimal battlePower = 0;
        battlePower += (HPBonus / BattleLogic.Instance.HPMultiplier);
        battlePower += (damageBonus / BattleLogic.Instance.damageMultiplier);
        battlePower += (damageReductionBonus / BattleLogic.Instance.playerDamageMultiplier);
        battlePower += (dpsBonus / BattleLogic.Instance.dpsMultiplier);
        battlePower += (hppsBonus / BattleLogic.Instance.hppsMultiplier);
        battlePower += (criticalRateBonus / BattleLogic.Instance.criticalLevel);
        battlePower += (CriticalDamageBonus / BattleLogic.Instance.criticalDamage);
        battlePower += (parryRateBonus / BattleLogic.Instance.parryLevel);
        battlePower += (parryDamageBonus / BattleLogic.Instance.parryDamage);
        return battlePower;
    }

    /// <summary>
    /// Overwrites 30 fields with the source's values: the nine flat amounts, the nine percentage
    /// increases, the five drop and talent rates, the five levels and the two extra rates. The
    /// per-enemy-kind floats, extraCoolDownReduction, shieldValuePercentageUp and the conditional
    /// instances keep this instance's own values. A null source throws on the first read.
    /// </summary>
    public void CopyFrom(BonusBattleInfo targetBattleInfo)
    {
        HPBonus = targetBattleInfo.HPBonus;
        damageBonus = targetBattleInfo.damageBonus;
        damageReductionBonus = targetBattleInfo.damageReductionBonus;
        dpsBonus = targetBattleInfo.dpsBonus;
        hppsBonus = targetBattleInfo.hppsBonus;
        criticalRateBonus = targetBattleInfo.criticalRateBonus;
        CriticalDamageBonus = targetBattleInfo.CriticalDamageBonus;
        parryRateBonus = targetBattleInfo.parryRateBonus;
        parryDamageBonus = targetBattleInfo.parryDamageBonus;
        HPPercentageUp = targetBattleInfo.HPPercentageUp;
        damagePercentageUp = targetBattleInfo.damagePercentageUp;
        damageReducePercentageUp = targetBattleInfo.damageReducePercentageUp;
        criticalRatePercentageUp = targetBattleInfo.criticalRatePercentageUp;
        criticalDamagePercentageUp = targetBattleInfo.criticalDamagePercentageUp;
        parryRatePercentageUp = targetBattleInfo.parryRatePercentageUp;
        parryDamagePercentageUp = targetBattleInfo.parryDamagePercentageUp;
        dpsPercentageUp = targetBattleInfo.dpsPercentageUp;
        hppsPercentageUp = targetBattleInfo.hppsPercentageUp;
        goldDropRateUp = targetBattleInfo.goldDropRateUp;
        expDropRateUp = targetBattleInfo.expDropRateUp;
        MFUp = targetBattleInfo.MFUp;
        exploreUp = targetBattleInfo.exploreUp;
        talentUp = targetBattleInfo.talentUp;
        multiStrikeLevel = targetBattleInfo.multiStrikeLevel;
        assistantAttackLevel = targetBattleInfo.assistantAttackLevel;
        blessingLevel = targetBattleInfo.blessingLevel;
        resistanceLevel = targetBattleInfo.resistanceLevel;
        activeSkillPercentageUp = targetBattleInfo.activeSkillPercentageUp;
        extraCriticalRate = targetBattleInfo.extraCriticalRate;
        extraParryRate = targetBattleInfo.extraParryRate;
    }

    /// <summary>
    /// Takes the nine flat amounts from a base stat block by mapping its fields (HP to HPBonus,
    /// damageAttack to damageBonus and so on). Only a PlayerBattleInfo source also supplies the
    /// drop rates, levels and extra rates, with MFRateUp going into MFUp. For any other source
    /// those fields, and every percentage increase, keep their current values.
    /// </summary>
    public void CopyFrom(BaseBattleInfo targetBattleInfo)
    {
        HPBonus = targetBattleInfo.HP;
        damageBonus = targetBattleInfo.damageAttack;
        damageReductionBonus = targetBattleInfo.damageReduction;
        dpsBonus = targetBattleInfo.dps;
        hppsBonus = targetBattleInfo.hpps;
        criticalRateBonus = targetBattleInfo.criticalRate;
        CriticalDamageBonus = targetBattleInfo.criticalDamage;
        parryRateBonus = targetBattleInfo.parryRate;
        parryDamageBonus = targetBattleInfo.parryDamage;
        // The is test guarantees that the as cast below yields a non-null PlayerBattleInfo.
        if (targetBattleInfo is PlayerBattleInfo)
        {
            PlayerBattleInfo playerBattleInfo = targetBattleInfo as PlayerBattleInfo;
            goldDropRateUp = playerBattleInfo.goldDropRateUp;
            expDropRateUp = playerBattleInfo.expDropRateUp;
            MFUp = playerBattleInfo.MFRateUp;
            exploreUp = playerBattleInfo.exploreUp;
            talentUp = playerBattleInfo.talentUp;
            multiStrikeLevel = playerBattleInfo.multiStrikeLevel;
            assistantAttackLevel = playerBattleInfo.assistantAttackLevel;
            blessingLevel = playerBattleInfo.blessingLevel;
            resistanceLevel = playerBattleInfo.resistanceLevel;
            activeSkillPercentageUp = playerBattleInfo.activeSkillPercentageUp;
            extraCriticalRate = playerBattleInfo.extraCriticalRate;
            extraParryRate = playerBattleInfo.extraParryRate;
        }
    }

    /// <summary>
    /// Adds 21 fields (the percentage increases, drop and talent rates, levels and extra rates) and
    /// reports a buff only when the total is above 0. Flat amounts and per-enemy-kind fields do not
    /// count. Opposite signs cancel: damagePercentageUp 10 with HPPercentageUp -10 sums to 0, so
    /// isBuff and isDebuff both return false.
    /// </summary>
    public bool isBuff()
    {
        double attributeSum = HPPercentageUp +
            damagePercentageUp +
            damageReducePercentageUp +
            criticalRatePercentageUp +
            criticalDamagePercentageUp +
            parryRatePercentageUp +
            parryDamagePercentageUp +
            dpsPercentageUp +
            hppsPercentageUp +
            goldDropRateUp +
            expDropRateUp +
            MFUp +
            exploreUp +
            talentUp +
            multiStrikeLevel +
            assistantAttackLevel +
            blessingLevel +
            resistanceLevel +
            activeSkillPercentageUp +
            extraCriticalRate +
            extraParryRate;
        if (attributeSum > 0)
            return true;
        return false;
    }

    /// <summary>
    /// Uses the same 21-field sum as isBuff with the opposite test, so at most one of the two is
    /// true for any instance. multiStrikeLevel -1 with every other counted field 0 sums to -1, a
    /// debuff.
    /// </summary>
    public bool isDebuff()
    {
        double attributeSum = HPPercentageUp +
            damagePercentageUp +
            damageReducePercentageUp +
            criticalRatePercentageUp +
            criticalDamagePercentageUp +
            parryRatePercentageUp +
            parryDamagePercentageUp +
            dpsPercentageUp +
            hppsPercentageUp +
            goldDropRateUp +
            expDropRateUp +
            MFUp +
            exploreUp +
            talentUp +
            multiStrikeLevel +
            assistantAttackLevel +
            blessingLevel +
            resistanceLevel +
            activeSkillPercentageUp +
            extraCriticalRate +
            extraParryRate;
        if (attributeSum < 0)
            return true;
        return false;
    }

    /// <summary>
    /// Adds every field of the other instance into this one, including the per-enemy-kind, cooldown
    /// and shield fields that CopyFrom skips. The other instance is only read, except when it is
    /// this same instance: then each field simply doubles.
    /// </summary>
    public void Add(BonusBattleInfo anotherBattleInfo)
    {
        HPBonus += anotherBattleInfo.HPBonus;
        damageBonus += anotherBattleInfo.damageBonus;
        damageReductionBonus += anotherBattleInfo.damageReductionBonus;
        dpsBonus += anotherBattleInfo.dpsBonus;
        hppsBonus += anotherBattleInfo.hppsBonus;
        criticalRateBonus += anotherBattleInfo.criticalRateBonus;
        CriticalDamageBonus += anotherBattleInfo.CriticalDamageBonus;
        parryRateBonus += anotherBattleInfo.parryRateBonus;
        parryDamageBonus += anotherBattleInfo.parryDamageBonus;
        HPPercentageUp += anotherBattleInfo.HPPercentageUp;
        damagePercentageUp += anotherBattleInfo.damagePercentageUp;
        damageReducePercentageUp += anotherBattleInfo.damageReducePercentageUp;
        criticalRatePercentageUp += anotherBattleInfo.criticalRatePercentageUp;
        criticalDamagePercentageUp += anotherBattleInfo.criticalDamagePercentageUp;
        parryRatePercentageUp += anotherBattleInfo.parryRatePercentageUp;
        parryDamagePercentageUp += anotherBattleInfo.parryDamagePercentageUp;
        dpsPercentageUp += anotherBattleInfo.dpsPercentageUp;
        hppsPercentageUp += anotherBattleInfo.hppsPercentageUp;
        goldDropRateUp += anotherBattleInfo.goldDropRateUp;
        expDropRateUp += anotherBattleInfo.expDropRateUp;
        MFUp += anotherBattleInfo.MFUp;
        exploreUp += anotherBattleInfo.exploreUp;
        talentUp += anotherBattleInfo.talentUp;
        multiStrikeLevel += anotherBattleInfo.multiStrikeLevel;
        assistantAttackLevel += anotherBattleInfo.assistantAttackLevel;
        blessingLevel += anotherBattleInfo.blessingLevel;
        resistanceLevel += anotherBattleInfo.resistanceLevel;
        activeSkillPercentageUp += anotherBattleInfo.activeSkillPercentageUp;
        damagePercentageUpAgainstZako += anotherBattleInfo.damagePercentageUpAgainstZako;
        damagePercentageUpAgainstElit += anotherBattleInfo.damagePercentageUpAgainstElit;
        damagePercentageUpAgainstBoss += anotherBattleInfo.damagePercentageUpAgainstBoss;
        damagePercentageUpAgainstGuildBoss += anotherBattleInfo.damagePercentageUpAgainstGuildBoss;
        damagePercentageUpAgainstWantedBoss += anotherBattleInfo.damagePercentageUpAgainstWantedBoss;
        extraCriticalRate += anotherBattleInfo.extraCriticalRate;
        extraParryRate += anotherBattleInfo.extraParryRate;
        damageReductionAndParryDamagePercentageUpAgainstElite += anotherBattleInfo.damageReductionAndParryDamagePercentageUpAgainstElite;
        damageReductionAndParryDamagePercentageUpAgainstBoss += anotherBattleInfo.damageReductionAndParryDamagePercentageUpAgainstBoss;
        extraCoolDownReduction += anotherBattleInfo.extraCoolDownReduction;
        shieldValuePercentageUp += anotherBattleInfo.shieldValuePercentageUp;
        // Each merge needs a nested instance on both sides. A leaf target has no field to add
        // into, and a leaf source has nothing to add, so that condition is skipped with no error.
        if (bonusBattleInfoWhenHPFull != null && anotherBattleInfo.bonusBattleInfoWhenHPFull != null)
        {
            bonusBattleInfoWhenHPFull.Add(anotherBattleInfo.bonusBattleInfoWhenHPFull);
        }
        if (bonusBattleInfoWhenHasDebuff != null && anotherBattleInfo.bonusBattleInfoWhenHasDebuff != null)
        {
            bonusBattleInfoWhenHasDebuff.Add(anotherBattleInfo.bonusBattleInfoWhenHasDebuff);
        }
        if (bonusBattleInfoWhenUnder50Percent != null && anotherBattleInfo.bonusBattleInfoWhenUnder50Percent != null)
        {
            bonusBattleInfoWhenUnder50Percent.Add(anotherBattleInfo.bonusBattleInfoWhenUnder50Percent);
        }
    }

    /// <summary>
    /// Applies Add to each element in list order. An empty list changes nothing, a null list throws
    /// when Count is read, and a null element throws inside Add.
    /// </summary>
    public void Add(List<BonusBattleInfo> anotherBattleInfoList) {
        for (int i = 0; i < anotherBattleInfoList.Count; i++) {
            Add(anotherBattleInfoList[i]);
        }
    }

    /// <summary>
    /// Maps codes 1 to 9 to one flat amount each and adds the raw value scaled by a BattleLogic
    /// member. For example, Add(2, 3) with damageMultiplier 4 adds 12 to damageBonus, and a
    /// negative value subtracts. Codes 4 to 7 are the critical and parry stats and 8 and 9 are dps
    /// and hpps. Any other code, including 0, is ignored with no warning.
    /// </summary>
    public void Add(int attributeType, double attributeValue)
    {
        if (attributeType == 1)
        {
            HPBonus += attributeValue * BattleLogic.Instance.HPMultiplier;
        }
        else if (attributeType == 2)
        {
            damageBonus += attributeValue * BattleLogic.Instance.damageMultiplier;
        }
        else if (attributeType == 3)
        {
            damageReductionBonus += attributeValue * BattleLogic.Instance.damageReduction;
        }
        else if (attributeType == 4)
        {
            criticalRateBonus += attributeValue * BattleLogic.Instance.criticalLevel;
        }
        else if (attributeType == 5)
        {
            CriticalDamageBonus += attributeValue * BattleLogic.Instance.criticalDamage;
        }
        else if (attributeType == 6)
        {
            parryRateBonus += attributeValue * BattleLogic.Instance.parryLevel;
        }
        else if (attributeType == 7)
        {
            parryDamageBonus += attributeValue * BattleLogic.Instance.parryDamage;
        }
        else if (attributeType == 8)
        {
            dpsBonus += attributeValue * BattleLogic.Instance.dpsMultiplier;
        }
        else if (attributeType == 9)
        {
            hppsBonus += attributeValue * BattleLogic.Instance.hppsMultiplier;
        }
    }

    /// <summary>
    /// Adds the value unscaled to one field chosen by code. Codes 1 to 9 are the percentage
    /// increases in the same order as Add(int, double), 10 to 13 are gold, exp, MF and explore, 14
    /// to 16 are per-enemy-kind damage, 18 is cooldown, 19 is shield and 21 is talent. The float
    /// widens into the double fields and goes straight into the float ones.
    /// </summary>
    public void AddAttributePercentageUP(int specialAttributeType, float attributeValue)
    {
        if (specialAttributeType == 1)
        {
            HPPercentageUp += attributeValue;
        }
        else if (specialAttributeType == 2)
        {
            damagePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 3)
        {
            damageReducePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 4)
        {
            criticalRatePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 5)
        {
            criticalDamagePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 6)
        {
            parryRatePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 7)
        {
            parryDamagePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 8)
        {
            dpsPercentageUp += attributeValue;
        }
        else if (specialAttributeType == 9)
        {
            hppsPercentageUp += attributeValue;
        }
        else if (specialAttributeType == 10)
        {
            goldDropRateUp += attributeValue;
        }
        else if (specialAttributeType == 11)
        {
            expDropRateUp += attributeValue;
        }
        else if (specialAttributeType == 12)
        {
            MFUp += attributeValue;
        }
        else if (specialAttributeType == 13)
        {
            exploreUp += attributeValue;
        }
        else if (specialAttributeType == 14)
        {
            damagePercentageUpAgainstZako += attributeValue;
        }
        else if (specialAttributeType == 15)
        {
            damagePercentageUpAgainstElit += attributeValue;
        }
        else if (specialAttributeType == 16)
        {
            damagePercentageUpAgainstBoss += attributeValue;
        }
        else if (specialAttributeType == 18)
        {
            extraCoolDownReduction += attributeValue;
        }
        else if (specialAttributeType == 19)
        {
            shieldValuePercentageUp += attributeValue;
        }
        else if (specialAttributeType == 21)
        {
            talentUp += attributeValue;
        }
        else
        {
            // Codes 17 and 20, and any other code without a branch, only produce this warning and
            // leave the instance unchanged, so one bad code does not stop a batch.
            Debug.LogWarning("AddAttributePercentageUP specialAttributeType = " + specialAttributeType);
        }
    }

    /// <summary>
    /// Expects "type:value" pairs joined by ';', for example "1:5;2:3", which calls Add(1, 5) then
    /// Add(2, 3). A trailing ';' or an empty string gives an empty segment with no ':', so pair[1]
    /// is out of range and throws. A decimal value uses a dot, whatever the device's culture.
    /// </summary>
    public void AssembleFromString(string inputString)
    {
        // Pairs are applied one at a time as they are parsed, so when a later pair throws, the
        // earlier pairs have already been added and stay added.
        string[] splitInputString = inputString.Split(';');
        for (int i = 0; i < splitInputString.Length; i++)
        {
            string[] pair = splitInputString[i].Split(':');
            string attributeType = pair[0];
            // Only the first two parts are read, so a segment like "3:5:9" is taken as code 3 with
            // value 5. The code part must be a whole number for int.Parse.
            string attributeValue = pair[1];
            Add(int.Parse(attributeType), double.Parse(attributeValue, CultureInfo.InvariantCulture));
        }
    }

    /// <summary>
    /// Reads the same "type:value;type:value" format as AssembleFromString but sends each pair to
    /// AddAttributePercentageUP, so values are added unscaled. The same empty-segment and
    /// partial-application rules hold.
    /// </summary>
    public void AssembleFromStringToPercentageUp(string inputString)
    {
        string[] splitInputString = inputString.Split(';');
        for (int i = 0; i < splitInputString.Length; i++)
        {
            string[] pair = splitInputString[i].Split(':');
            string attributeType = pair[0];
            string attributeValue = pair[1];
            // Both parts go through int.Parse, so "2:15" adds 15 to damagePercentageUp while
            // "2:1.5" throws FormatException. An unknown code only logs a warning, and parsing
            // moves on to the next pair.
            AddAttributePercentageUP(int.Parse(attributeType), int.Parse(attributeValue));
        }
    }

    /// <summary>
    /// Builds a new instance where each flat amount, percentage increase, level and extra rate is
    /// the larger of the two inputs, field by field. The result can mix sources, for example
    /// HPBonus 300 from one input and damageBonus 80 from the other. Drop and talent rates,
    /// per-enemy-kind, cooldown and shield fields stay 0, the conditional instances are fresh and
    /// empty, and neither input changes.
    /// </summary>
    public static BonusBattleInfo Max(BonusBattleInfo inputInfo1, BonusBattleInfo inputInfo2) {
        BonusBattleInfo result = new BonusBattleInfo();

        result.HPBonus = HelperTools.Max(inputInfo1.HPBonus, inputInfo2.HPBonus);
        result.damageBonus = HelperTools.Max(inputInfo1.damageBonus, inputInfo2.damageBonus);
        result.damageReductionBonus = HelperTools.Max(inputInfo1.damageReductionBonus, inputInfo2.damageReductionBonus);
        result.dpsBonus = HelperTools.Max(inputInfo1.dpsBonus, inputInfo2.dpsBonus);
        result.hppsBonus = HelperTools.Max(inputInfo1.hppsBonus, inputInfo2.hppsBonus);

        result.criticalRateBonus = HelperTools.Max(inputInfo1.criticalRateBonus, inputInfo2.criticalRateBonus);
        result.CriticalDamageBonus = HelperTools.Max(inputInfo1.CriticalDamageBonus, inputInfo2.CriticalDamageBonus);
        result.parryRateBonus = HelperTools.Max(inputInfo1.parryRateBonus, inputInfo2.parryRateBonus);
        result.parryDamageBonus = HelperTools.Max(inputInfo1.parryDamageBonus, inputInfo2.parryDamageBonus);

        result.HPPercentageUp = Math.Max(inputInfo1.HPPercentageUp, inputInfo2.HPPercentageUp);
        result.damagePercentageUp = Math.Max(inputInfo1.damagePercentageUp, inputInfo2.damagePercentageUp);
        result.damageReducePercentageUp = Math.Max(inputInfo1.damageReducePercentageUp, inputInfo2.damageReducePercentageUp);
        result.criticalRatePercentageUp = Math.Max(inputInfo1.criticalRatePercentageUp, inputInfo2.criticalRatePercentageUp);
        result.criticalDamagePercentageUp = Math.Max(inputInfo1.criticalDamagePercentageUp, inputInfo2.criticalDamagePercentageUp);
        result.parryRatePercentageUp = Math.Max(inputInfo1.parryRatePercentageUp, inputInfo2.parryRatePercentageUp);
        result.parryDamagePercentageUp = Math.Max(inputInfo1.parryDamagePercentageUp, inputInfo2.parryDamagePercentageUp);
        result.dpsPercentageUp = Math.Max(inputInfo1.dpsPercentageUp, inputInfo2.dpsPercentageUp);
        result.hppsPercentageUp = Math.Max(inputInfo1.hppsPercentageUp, inputInfo2.hppsPercentageUp);

        result.multiStrikeLevel = Math.Max(inputInfo1.multiStrikeLevel, inputInfo2.multiStrikeLevel);
        result.assistantAttackLevel = Math.Max(inputInfo1.assistantAttackLevel, inputInfo2.assistantAttackLevel);
        result.blessingLevel = Math.Max(inputInfo1.blessingLevel, inputInfo2.blessingLevel);
        result.resistanceLevel = Math.Max(inputInfo1.resistanceLevel, inputInfo2.resistanceLevel);
        result.activeSkillPercentageUp = Math.Max(inputInfo1.activeSkillPercentageUp, inputInfo2.activeSkillPercentageUp);

        result.extraCriticalRate = Mathf.Max(inputInfo1.extraCriticalRate, inputInfo2.extraCriticalRate);
        result.extraParryRate = Mathf.Max(inputInfo1.extraParryRate, inputInfo2.extraParryRate);
        return result;
    }

    /// <summary>
    /// Field-by-field counterpart of Max that keeps the smaller value; for HPBonus 100 and 300 it
    /// keeps 100. The same fields stay at 0, and the result gets the same fresh conditional
    /// instances.
    /// </summary>
    public static BonusBattleInfo Min(BonusBattleInfo inputInfo1, BonusBattleInfo inputInfo2) {
        BonusBattleInfo result = new BonusBattleInfo();

        result.HPBonus = HelperTools.Min(inputInfo1.HPBonus, inputInfo2.HPBonus);
        result.damageBonus = HelperTools.Min(inputInfo1.damageBonus, inputInfo2.damageBonus);
        result.damageReductionBonus = HelperTools.Min(inputInfo1.damageReductionBonus, inputInfo2.damageReductionBonus);
        result.dpsBonus = HelperTools.Min(inputInfo1.dpsBonus, inputInfo2.dpsBonus);
        result.hppsBonus = HelperTools.Min(inputInfo1.hppsBonus, inputInfo2.hppsBonus);
        result.criticalRateBonus = HelperTools.Min(inputInfo1.criticalRateBonus, inputInfo2.criticalRateBonus);
        result.CriticalDamageBonus = HelperTools.Min(inputInfo1.CriticalDamageBonus, inputInfo2.CriticalDamageBonus);
        result.parryRateBonus = HelperTools.Min(inputInfo1.parryRateBonus, inputInfo2.parryRateBonus);
        result.parryDamageBonus = HelperTools.Min(inputInfo1.parryDamageBonus, inputInfo2.parryDamageBonus);

        result.HPPercentageUp = Math.Min(inputInfo1.HPPercentageUp, inputInfo2.HPPercentageUp);
        result.damagePercentageUp = Math.Min(inputInfo1.damagePercentageUp, inputInfo2.damagePercentageUp);
        result.damageReducePercentageUp = Math.Min(inputInfo1.damageReducePercentageUp, inputInfo2.damageReducePercentageUp);
        result.criticalRatePercentageUp = Math.Min(inputInfo1.criticalRatePercentageUp, inputInfo2.criticalRatePercentageUp);
        result.criticalDamagePercentageUp = Math.Min(inputInfo1.criticalDamagePercentageUp, inputInfo2.criticalDamagePercentageUp);
        result.parryRatePercentageUp = Math.Min(inputInfo1.parryRatePercentageUp, inputInfo2.parryRatePercentageUp);
        result.parryDamagePercentageUp = Math.Min(inputInfo1.parryDamagePercentageUp, inputInfo2.parryDamagePercentageUp);
        result.dpsPercentageUp = Math.Min(inputInfo1.dpsPercentageUp, inputInfo2.dpsPercentageUp);
        result.hppsPercentageUp = Math.Min(inputInfo1.hppsPercentageUp, inputInfo2.hppsPercentageUp);

        result.multiStrikeLevel = Math.Min(inputInfo1.multiStrikeLevel, inputInfo2.multiStrikeLevel);
        result.assistantAttackLevel = Math.Min(inputInfo1.assistantAttackLevel, inputInfo2.assistantAttackLevel);
        result.blessingLevel = Math.Min(inputInfo1.blessingLevel, inputInfo2.blessingLevel);
        result.resistanceLevel = Math.Min(inputInfo1.resistanceLevel, inputInfo2.resistanceLevel);
        result.activeSkillPercentageUp = Math.Min(inputInfo1.activeSkillPercentageUp, inputInfo2.activeSkillPercentageUp);

        result.extraCriticalRate = Mathf.Min(inputInfo1.extraCriticalRate, inputInfo2.extraCriticalRate);
        result.extraParryRate = Mathf.Min(inputInfo1.extraParryRate, inputInfo2.extraParryRate);
        return result;
    }

    /// <summary>
    /// Returns a scaled copy and leaves the input unchanged. The copy starts from CopyFrom, so only
    /// those 30 fields are scaled; the per-enemy-kind, cooldown and shield fields stay 0 and the
    /// conditional instances are new and empty. The flat amounts share one BigDecimal conversion of
    /// the factor: HPBonus 200 with factor 1.5 becomes 300.
    /// </summary>
    public static BonusBattleInfo Multiply(BonusBattleInfo inputBonusBattleInfo, double inputFactor)
    {
        BonusBattleInfo result = new BonusBattleInfo();

        BigDecimal factor = inputFactor;

        result.CopyFrom(inputBonusBattleInfo);

        result.HPBonus *= factor;
        result.damageBonus *= factor;
        result.damageReductionBonus *= factor;
        result.dpsBonus *= factor;
        result.hppsBonus *= factor;
        result.criticalRateBonus *= factor;
        result.CriticalDamageBonus *= factor;
        result.parryRateBonus *= factor;
        result.parryDamageBonus *= factor;

        result.HPPercentageUp *= inputFactor;
        result.damagePercentageUp *= inputFactor;
        result.damageReducePercentageUp *= inputFactor;
        result.criticalRatePercentageUp *= inputFactor;
        result.criticalDamagePercentageUp *= inputFactor;
        result.parryRatePercentageUp *= inputFactor;
        result.parryDamagePercentageUp *= inputFactor;
        result.dpsPercentageUp *= inputFactor;
        result.hppsPercentageUp *= inputFactor;

        result.goldDropRateUp *= inputFactor;
        result.expDropRateUp *= inputFactor;
        result.MFUp *= inputFactor;
        result.exploreUp *= inputFactor;
        result.talentUp *= inputFactor;

        // The levels are multiplied by the factor cast to int, which truncates toward zero. A
        // factor of 1.5 gives 1 and leaves the levels unchanged, 0.5 gives 0 and sets them to 0,
        // and 2.9 doubles them.
        result.multiStrikeLevel *= (int)inputFactor;
        result.assistantAttackLevel *= (int)inputFactor;
        result.blessingLevel *= (int)inputFactor;
        result.resistanceLevel *= (int)inputFactor;
        result.activeSkillPercentageUp *= (int)inputFactor;

        // The extra rates use the factor as a float, so unlike the levels they follow fractional
        // factors such as 1.5.
        result.extraCriticalRate *= (float)inputFactor;
        result.extraParryRate *= (float)inputFactor;
        return result;
    }

    /// <summary>
    /// Apply percentage up for every bonus in this battle info.
    /// </summary>
    public void ApplyPercentageUpOnBonus(double inputPercentageUp)
    {
        // The argument is a fraction, not percent points: 0.2 multiplies each of the nine flat
        // amounts by 1.2, so HPBonus 500 becomes 600. Calls compound, so two calls with 0.2 give
        // 1.44 times the start. -1 sets all nine to 0, and the percentage, rate and level fields
        // are not touched.
        HPBonus *= 1 + inputPercentageUp;
        damageBonus *= 1 + inputPercentageUp;
        damageReductionBonus *= 1 + inputPercentageUp;
        dpsBonus *= 1 + inputPercentageUp;
        hppsBonus *= 1 + inputPercentageUp;
        criticalRateBonus *= 1 + inputPercentageUp;
        CriticalDamageBonus *= 1 + inputPercentageUp;
        parryRateBonus *= 1 + inputPercentageUp;
        parryDamageBonus *= 1 + inputPercentageUp;
    }

    /// <summary>
    /// Add a BonusBattleInfo to this battle info, but only the section that is with Percentage Value.
    /// </summary>
    public void AddBonusBattleInfoOnlyWithPercentageUp(BonusBattleInfo bonusInfo)
    {
        // Unlike ApplyPercentageUpOnBonus, the other instance's fields are percent points and are
        // divided by 100: damagePercentageUp 20 turns damageBonus 50 into 60. Each flat amount is
        // multiplied by its own matching percentage and nothing is added. The other instance is
        // only read, and a second call applies the percentages again.
        HPBonus = HPBonus * (1 + bonusInfo.HPPercentageUp / 100.0);
        damageBonus = damageBonus * (1 + bonusInfo.damagePercentageUp / 100.0);
        damageReductionBonus = damageReductionBonus * (1 + bonusInfo.damageReducePercentageUp / 100.0);
        criticalRateBonus = criticalRateBonus * (1 + bonusInfo.criticalRatePercentageUp / 100.0);
        parryRateBonus = parryRateBonus * (1 + bonusInfo.parryRatePercentageUp / 100.0);
        CriticalDamageBonus = CriticalDamageBonus * (1 + bonusInfo.criticalDamagePercentageUp / 100.0);
        parryDamageBonus = parryDamageBonus * (1 + bonusInfo.parryDamagePercentageUp / 100.0);
        dpsBonus = dpsBonus * (1 + bonusInfo.dpsPercentageUp / 100.0);
        hppsBonus = hppsBonus * (1 + bonusInfo.hppsPercentageUp / 100.0);
    }

    /// <summary>
    /// A one-line dump for logs covering the flat amounts, percentage increases, rates, levels and
    /// extra rates. The per-enemy-kind, cooldown, shield and conditional fields are not part of it.
    /// </summary>
    public override string ToString()
    {
        string toLog = string.Format("HPBonus = " + HPBonus + " damageBonus = " + damageBonus + " damageReductionBonus " + damageReductionBonus + " dpsBonus = " + dpsBonus + " hppsBonus = " + hppsBonus + " CriticalRateBonus = " + criticalRateBonus + " CriticalDamageBonus = " + CriticalDamageBonus + " ParryRateBonus = " + parryRateBonus + " parryDamageBonus = " + parryDamageBonus);
        toLog += " HPPercentageUp = " + HPPercentageUp + " damagePercentageUp = " + damagePercentageUp + " damageReducePercentageUp = " + damageReducePercentageUp + " criticalRatePercentageUp = " + criticalRatePercentageUp + " criticalDamagePercentageUp = " + criticalDamagePercentageUp + " parryRatePercentageUp = " + parryRatePercentageUp + " parryDamagePercentageUp = " + parryDamagePercentageUp + " dpsPercentageUp = " + dpsPercentageUp + " hppsPercentageUp = " + hppsPercentageUp + " goldDropRateUp = " + goldDropRateUp + " expDropRateUp = " + expDropRateUp + " MFUp = " + MFUp + " exploreUp = " + exploreUp + " talentUp = " + talentUp;
        toLog += " multiStrikeLevel = " + multiStrikeLevel + " assistantAttackLevel = " + assistantAttackLevel + " blessingLevel = " + blessingLevel + " resistanceLevel = " + resistanceLevel + " activeSkillPercentageUp = " + activeSkillPercentageUp;
        toLog += " extraCriticalRate = " + extraCriticalRate + " extraParryRate = " + extraParryRate;
        return toLog;
    }

    /// <summary>
    /// Returns text for only the first positive field in a fixed order: the nine percentage
    /// increases from HP to hpps, then gold, exp, MF, explore and talent. The line is the formatted
    /// value, "%", the label from LSCManager.GetLS and a newline. With HPPercentageUp 0 and
    /// damagePercentageUp 12, the LSInfo.攻击 line is returned even if later fields are positive.
    /// When nothing is positive, the LSInfo.无 text comes back without a newline.
    /// </summary>
    public string GetPercentageUpChineseStringForEquipmentInfo()
    {
        if (HPPercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%" + LSCManager.GetLS(LSInfo.生命) + "\n";
        }
        else if (damagePercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%" + LSCManager.GetLS(LSInfo.攻击) + "\n";
        }
        else if (damageReducePercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%" + LSCManager.GetLS(LSInfo.防御) + "\n";
        }
        else if (criticalRatePercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%" + LSCManager.GetLS(LSInfo.暴击等级) + "\n";
        }
        else if (criticalDamagePercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n";
        }
        else if (parryRatePercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%" + LSCManager.GetLS(LSInfo.格挡等级) + "\n";
        }
        else if (parryDamagePercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n";
        }
        else if (dpsPercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%" + LSCManager.GetLS(LSInfo.秒伤) + "\n";
        }
        else if (hppsPercentageUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%" + LSCManager.GetLS(LSInfo.恢复) + "\n";
        }
        else if (goldDropRateUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n";
        }
        else if (expDropRateUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(expDropRateUp) + "%" + LSCManager.GetLS(LSInfo.经验获取) + "\n";
        }
        else if (MFUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(MFUp) + "%" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n";
        }
        else if (exploreUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(exploreUp) + "%" + LSCManager.GetLS(LSInfo.探索速度) + "\n";
        }
        else if (talentUp > 0)
        {
            return HelperTools.TranslateDoubleToGString(talentUp) + "%" + LSCManager.GetLS(LSInfo.悬赏奖励) + "\n";
        }
        return LSCManager.GetLS(LSInfo.无);
    }

    /// <summary>
    /// Unlike the first-match methods, lists every positive percentage or rate field on its own
    /// line in the same fixed order. Each line has the label in one colour tag and "+value%" in
    /// another. Returns an empty string, not the LSInfo.无 text, when nothing is positive.
    /// </summary>
    public string GetPercentageUpChineseString()
    {
        string percentageUpString = string.Empty;
        if (HPPercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%\n";
        }
        if (damagePercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%\n";
        }
        if (damageReducePercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%\n";
        }
        if (criticalRatePercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%\n";
        }
        if (criticalDamagePercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%\n";
        }
        if (parryRatePercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%\n";
        }
        if (parryDamagePercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%\n";
        }
        if (dpsPercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%\n";
        }
        if (hppsPercentageUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%\n";
        }
        if (goldDropRateUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.金钱掉落) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%\n";
        }
        if (expDropRateUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.经验获取) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%\n";
        }
        if (MFUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(MFUp) + "%\n";
        }
        if (exploreUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.探索速度) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%\n";
        }
        if (talentUp > 0)
        {
            percentageUpString += "[FFD995]" + LSCManager.GetLS(LSInfo.悬赏奖励) + "  [FFFFFF]+" + HelperTools.TranslateDoubleToGString(talentUp) + "%\n";
        }
        return percentageUpString;
    }

    /// <summary>
    /// First-match in the same order as GetPercentageUpChineseStringForEquipmentInfo, but with the
    /// label before the value, a "+" sign and no colour tag or newline, so any colour or line break
    /// must come from the caller. Returns the LSInfo.无 text when no field is positive.
    /// </summary>
    public string GetPercentageUpGrayChineseString()
    {
        if (HPPercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.生命) + "+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%";
        }
        if (damagePercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.攻击) + "+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%";
        }
        if (damageReducePercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.防御) + "+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%";
        }
        if (criticalRatePercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.暴击等级) + "+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%";
        }
        if (criticalDamagePercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.暴击伤害) + "+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%";
        }
        if (parryRatePercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.格挡等级) + "+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%";
        }
        if (parryDamagePercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.格挡减伤) + "+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%";
        }
        if (dpsPercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.秒伤) + "+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%";
        }
        if (hppsPercentageUp > 0)
        {
            return LSCManager.GetLS(LSInfo.恢复) + "+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%";
        }
        if (goldDropRateUp > 0)
        {
            return LSCManager.GetLS(LSInfo.金钱掉落) + "+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%";
        }
        if (expDropRateUp > 0)
        {
            return LSCManager.GetLS(LSInfo.经验获取) + "+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%";
        }
        if (MFUp > 0)
        {
            return LSCManager.GetLS(LSInfo.稀有掉落) + "+" + HelperTools.TranslateDoubleToGString(MFUp) + "%";
        }
        if (exploreUp > 0)
        {
            return LSCManager.GetLS(LSInfo.探索速度) + "+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%";
        }
        if (talentUp > 0)
        {
            return LSCManager.GetLS(LSInfo.悬赏奖励) + "+" + HelperTools.TranslateDoubleToGString(talentUp) + "%";
        }
        return LSCManager.GetLS(LSInfo.无);
    }


    /// <summary>
    /// Returns three lines, HP, dps and hpps in that order, each showing this instance's BigDecimal
    /// amount even when it is 0. The order comes from inserting into the list and reading it back
    /// by index. Building the entries divides by BattleLogic members, so BattleLogic.Instance must
    /// be set.
    /// </summary>
    public string GetShortChineseString()
    {
        string resultString = string.Empty;
        List<AttributeValueShowing> attributeValueShowingList = new List<AttributeValueShowing>();
        attributeValueShowingList.Add(new AttributeValueShowing(HPBonus / BattleLogic.Instance.HPMultiplier, "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "\n"));
        attributeValueShowingList.Add(new AttributeValueShowing(dpsBonus / BattleLogic.Instance.dpsMultiplier, "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "\n"));
        attributeValueShowingList.Add(new AttributeValueShowing(hppsBonus / BattleLogic.Instance.hppsMultiplier, "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "\n"));
        resultString += attributeValueShowingList[0].showingAttribute;
        resultString += attributeValueShowingList[1].showingAttribute;
        resultString += attributeValueShowingList[2].showingAttribute;
        return resultString;
    }

    /// <summary>
    /// Shows a line only when the equipment config's own stat is above 0, but prints this
    /// instance's matching amount, so both must describe the same item for the lines to match their
    /// values. A config with damage 0 hides the damage line even if damageBonus is positive. Only
    /// seven stats are covered (no dps or hpps), and no "+" sign is printed.
    /// </summary>
    public string GetEquipmentShortChineseString(EquipmentConfigManger.EquipmentConfig inputEquipmentConfig)
    {
        // For the one config ID checked here, the whole config is written to the error log before
        // the text is built; the returned text is the same as for any other ID.
        if (inputEquipmentConfig.ID == 6019) {
            Debug.LogError("inputEquipmentConfig " + inputEquipmentConfig);
        }
        string resultString = string.Empty;
        if (inputEquipmentConfig.HP > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "\n";
        }
        if (inputEquipmentConfig.damage > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "\n";
        }
        if (inputEquipmentConfig.damageReduction > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "\n";
        }
        if (inputEquipmentConfig.criticalRate > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "\n";
        }
        if (inputEquipmentConfig.criticalDamage > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "\n";
        }
        if (inputEquipmentConfig.parryRate > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "\n";
        }
        if (inputEquipmentConfig.parryDamage > 0)
        {
            resultString += "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + " [FFFFFF]" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "\n";
        }
        return resultString;
    }

    /// <summary>
    /// Comparison for sorting AttributeValueShowing entries with the largest value first. A larger
    /// attributeValue returns -1, so 50 sorts before 20, and equal values return 0. A null entry
    /// sorts after any non-null one.
    /// </summary>
    static int CompareAttrubuteValue(AttributeValueShowing a, AttributeValueShowing b) {
        if (a == null && b != null) {
            return 1;
        } else if (a != null && b == null) {
            return -1;
        } else if (a.attributeValue > b.attributeValue) {
            return -1;
        } else if (a.attributeValue < b.attributeValue) {
            return 1;
        } else {
            return 0;
        }
    }

    /// <summary>
    /// Pairs a BigDecimal sort key with a finished display line, so entries can be ordered by value
    /// while keeping their text.
    /// </summary>
    private class AttributeValueShowing {
        public BigDecimal attributeValue;
        public string showingAttribute;
        public AttributeValueShowing(BigDecimal inputValue, string inputShowingAttribute) {
            attributeValue = inputValue;
            showingAttribute = inputShowingAttribute;
        }
    }

    /// <summary>
    /// Lists each positive flat amount on its own bulleted [ffffff] line closed by [-]. The order
    /// is HPBonus, damageBonus, damageReductionBonus, dpsBonus, hppsBonus, then the critical and
    /// parry amounts, and values carry a "+" sign. Returns an empty string when no amount is
    /// positive.
    /// </summary>
    public string GetChineseStringForRetinueInfo()
    {
        string resultString = string.Empty;
        if (HPBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "[-] \n";
        }
        if (damageBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "[-] \n";
        }
        if (damageReductionBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "[-] \n";
        }
        if (dpsBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "[-] \n";
        }
        if (hppsBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "[-] \n";
        }
        if (criticalRateBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "[-] \n";
        }
        if (CriticalDamageBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "[-] \n";
        }
        if (parryRateBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "[-] \n";
        }
        if (parryDamageBonus > 0)
        {
            resultString += "[ffffff]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "[-] \n";
        }
        return resultString;
    }

    /// <summary>
    /// Same nine checks and order as GetChineseStringForRetinueInfo, differing only in the [2d87d5]
    /// tag. This method, GetChineseStringForRetinueInfo and GetChineseString each repeat the
    /// checks, so a new stat must be added to all three separately.
    /// </summary>
    public string GetChineseStringForEquipmentInfo()
    {
        string resultString = string.Empty;
        if (HPBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "[-] \n";
        }
        if (damageBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "[-] \n";
        }
        if (damageReductionBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "[-] \n";
        }
        if (dpsBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "[-] \n";
        }
        if (hppsBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "[-] \n";
        }
        if (criticalRateBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "[-] \n";
        }
        if (CriticalDamageBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "[-] \n";
        }
        if (parryRateBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "[-] \n";
        }
        if (parryDamageBonus > 0)
        {
            resultString += "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "[-] \n";
        }
        return resultString;
    }

    /// <summary>
    /// Shows only the first positive percentage or rate field, in the same order as the other
    /// first-match formatters, as a bulleted [2d87d5] line closed by [-] and one newline. The
    /// LSInfo.无 fallback has no tag, bullet or newline.
    /// </summary>
    public string GetChineseStringForEquipmentInfoSpecialAbility()
    {
        if (HPPercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%[-]\n";
        }
        else if (damagePercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%[-]\n";
        }
        else if (damageReducePercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%[-]\n";
        }
        else if (criticalRatePercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%[-]\n";
        }
        else if (criticalDamagePercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%[-]\n";
        }
        else if (parryRatePercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%[-]\n";
        }
        else if (parryDamagePercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%[-]\n";
        }
        else if (dpsPercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%[-]\n";
        }
        else if (hppsPercentageUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%[-]\n";
        }
        else if (goldDropRateUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.金钱掉落) + " +" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%[-]\n";
        }
        else if (expDropRateUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.经验获取) + " +" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%[-]\n";
        }
        else if (MFUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.稀有掉落) + " +" + HelperTools.TranslateDoubleToGString(MFUp) + "%[-]\n";
        }
        else if (exploreUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.探索速度) + " +" + HelperTools.TranslateDoubleToGString(exploreUp) + "%[-]\n";
        }
        else if (talentUp > 0)
        {
            return "[2d87d5]·  " + LSCManager.GetLS(LSInfo.悬赏奖励) + " +" + HelperTools.TranslateDoubleToGString(talentUp) + "%[-]\n";
        }
        return LSCManager.GetLS(LSInfo.无);
    }

    /// <summary>
    /// Counterpart of GetChineseStringForEquipmentInfoSpecialAbility with the [808080] tag, where
    /// each line ends in two newlines instead of one. The LSInfo.无 fallback still has neither tag
    /// nor newline.
    /// </summary>
    public string GetGrayChineseStringForEquipmentInfoSpecialAbility()
    {
        if (HPPercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.生命) + " +" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%[-]\n\n";
        }
        else if (damagePercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.攻击) + " +" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%[-]\n\n";
        }
        else if (damageReducePercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.防御) + " +" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%[-]\n\n";
        }
        else if (criticalRatePercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.暴击等级) + " +" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%[-]\n\n";
        }
        else if (criticalDamagePercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.暴击伤害) + " +" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%[-]\n\n";
        }
        else if (parryRatePercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.格挡等级) + " +" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%[-]\n\n";
        }
        else if (parryDamagePercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.格挡减伤) + " +" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%[-]\n\n";
        }
        else if (dpsPercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.秒伤) + " +" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%[-]\n\n";
        }
        else if (hppsPercentageUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.恢复) + " +" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%[-]\n\n";
        }
        else if (goldDropRateUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.金钱掉落) + " +" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%[-]\n\n";
        }
        else if (expDropRateUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.经验获取) + " +" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%[-]\n\n";
        }
        else if (MFUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.稀有掉落) + " +" + HelperTools.TranslateDoubleToGString(MFUp) + "%[-]\n\n";
        }
        else if (exploreUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.探索速度) + " +" + HelperTools.TranslateDoubleToGString(exploreUp) + "%[-]\n\n";
        }
        else if (talentUp > 0)
        {
            return "[808080]·  " + LSCManager.GetLS(LSInfo.悬赏奖励) + " +" + HelperTools.TranslateDoubleToGString(talentUp) + "%[-]\n\n";
        }
        return LSCManager.GetLS(LSInfo.无);
    }

    /// <summary>
    /// Lists every positive flat amount, one per line, with the label in one colour tag and
    /// "+value" in another. It uses the same order and the same empty-string result as
    /// GetChineseStringForRetinueInfo.
    /// </summary>
    public string GetChineseString()
    {
        string attributeInfoString = string.Empty;
        if (HPBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(HPBonus) + "\n";
        }
        if (damageBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(damageBonus) + "\n";
        }
        if (damageReductionBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(damageReductionBonus) + "\n";
        }
        if (dpsBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(dpsBonus) + "\n";
        }
        if (hppsBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(hppsBonus) + "\n";
        }
        if (criticalRateBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(criticalRateBonus) + "\n";
        }
        if (CriticalDamageBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(CriticalDamageBonus) + "\n";
        }
        if (parryRateBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(parryRateBonus) + "\n";
        }
        if (parryDamageBonus > 0)
        {
            attributeInfoString += "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + " [FFFFFF]+" + HelperTools.TranslateBigDecimalToGString(parryDamageBonus) + "\n";
        }
        return attributeInfoString;
    }

    /// <summary>
    /// Shows only the first positive percentage or rate field, with the label and "+value%" on
    /// separate lines and no trailing newline. If HPPercentageUp and damagePercentageUp are both
    /// positive, only the HP entry appears. Returns the LSInfo.无 text when nothing is positive.
    /// </summary>
    public string GetChineseStringForSpecialAbility()
    {
        if (HPPercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.生命) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%";
        }
        if (damagePercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.攻击) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%";
        }
        if (damageReducePercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.防御) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%";
        }
        if (criticalRatePercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击等级) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%";
        }
        if (criticalDamagePercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%";
        }
        if (parryRatePercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡等级) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%";
        }
        if (parryDamagePercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%";
        }
        if (dpsPercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.秒伤) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%";
        }
        if (hppsPercentageUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.恢复) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%";
        }
        if (goldDropRateUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%";
        }
        if (expDropRateUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.经验获取) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%";
        }
        if (MFUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(MFUp) + "%";
        }
        if (exploreUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.探索速度) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%";
        }
        if (talentUp > 0)
        {
            return "[FFD995]" + LSCManager.GetLS(LSInfo.悬赏奖励) + "\n[FFFFFF]+" + HelperTools.TranslateDoubleToGString(talentUp) + "%";
        }
        return LSCManager.GetLS(LSInfo.无);
    }

    /// <summary>
    /// Version of GetChineseStringForSpecialAbility in which one [808080] tag covers both lines and
    /// is closed by [-] after the "%". The LSInfo.无 fallback is returned untagged.
    /// </summary>
    public string GetGrayChineseStringForSpecialAbility()
    {
        if (HPPercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.生命) + "\n+" + HelperTools.TranslateDoubleToGString(HPPercentageUp) + "%[-]";
        }
        if (damagePercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.攻击) + "\n+" + HelperTools.TranslateDoubleToGString(damagePercentageUp) + "%[-]";
        }
        if (damageReducePercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.防御) + "\n+" + HelperTools.TranslateDoubleToGString(damageReducePercentageUp) + "%[-]";
        }
        if (criticalRatePercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.暴击等级) + "\n+" + HelperTools.TranslateDoubleToGString(criticalRatePercentageUp) + "%[-]";
        }
        if (criticalDamagePercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.暴击伤害) + "\n+" + HelperTools.TranslateDoubleToGString(criticalDamagePercentageUp) + "%[-]";
        }
        if (parryRatePercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.格挡等级) + "\n+" + HelperTools.TranslateDoubleToGString(parryRatePercentageUp) + "%[-]";
        }
        if (parryDamagePercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.格挡减伤) + "\n+" + HelperTools.TranslateDoubleToGString(parryDamagePercentageUp) + "%[-]";
        }
        if (dpsPercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.秒伤) + "\n+" + HelperTools.TranslateDoubleToGString(dpsPercentageUp) + "%[-]";
        }
        if (hppsPercentageUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.恢复) + "\n+" + HelperTools.TranslateDoubleToGString(hppsPercentageUp) + "%[-]";
        }
        if (goldDropRateUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.金钱掉落) + "\n+" + HelperTools.TranslateDoubleToGString(goldDropRateUp) + "%[-]";
        }
        if (expDropRateUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.经验获取) + "\n+" + HelperTools.TranslateDoubleToGString(expDropRateUp) + "%[-]";
        }
        if (MFUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.稀有掉落) + "\n+" + HelperTools.TranslateDoubleToGString(MFUp) + "%[-]";
        }
        if (exploreUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.探索速度) + "\n+" + HelperTools.TranslateDoubleToGString(exploreUp) + "%[-]";
        }
        if (talentUp > 0)
        {
            return "[808080]" + LSCManager.GetLS(LSInfo.悬赏奖励) + "\n+" + HelperTools.TranslateDoubleToGString(talentUp) + "%[-]";
        }
        return LSCManager.GetLS(LSInfo.无);
    }
}
