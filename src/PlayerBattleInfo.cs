/*
 * Extends the shared stat block with the player's drop, exploration and talent rates, team-wide
 * levels, situational damage modifiers and three conditional bonus blocks. It also holds the
 * active-skill state of five formation slots. InitSkillIDList rebuilds the slot lists from the
 * retinue roster, restores saved charge progress and collects passive trigger IDs. After that,
 * UpdatePlayerSkillInfo advances every slot by frame time, while CooldownAllPlayerSkillInfo and
 * FastCoolDown grant cooldown progress. CopyFrom copies stats and modifiers between instances but
 * leaves the slot and trigger lists alone.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;

public class PlayerBattleInfo : BaseBattleInfo
{
    public int ID;
    public string playerName;
    public double goldDropRateUp;//金币掉落概率提升
    public double expDropRateUp;//经验掉落概率提升
    public double MFRateUp;//mf掉落概率提升
    public double exploreUp;//探险加速增加，万分比
    public double talentUp;



    public int multiStrikeLevel;//1.全体多重打击
    public int assistantAttackLevel;//3.全体助威加成
    public int blessingLevel;//5.全体神佑
    public int resistanceLevel;//6抗性强化


    public int activeSkillPercentageUp;

    public float damagePercentageUpAgainstZako;//竟数加成，百分比
    public float damagePercentageUpAgainstElite;//精英
    public float damagePercentageUpAgainstBoss;//BOSS（章节boss不算在里面）
    public float damagePercentageUpAgainstGuildBoss;//公会副本里面的boss时增加百分之X1伤害
    public float damagePercentageUpAgainstWantedBoss;//通缉副本里面的boss时增加百分之X1伤害

    public float extraCriticalRate;//暴击伤害额外提升比例
    public float extraParryRate;//闪避伤害额外提升比例
    public float damageReductionAndParryDamagePercentageUpAgainstElite;
    public float damageReductionAndParryDamagePercentageUpAgainstBoss;
    public float extraCoolDownReduction;
    public float shieldValuePercentageUp;

    /// <summary>
    /// CopyFrom does not copy these flags; it copies the three bonus blocks below field by field
    /// into this instance's own objects.
    /// </summary>
    public bool HPFullIsTriggered = false;
    public bool HasDebuffIsTriggered = false;
    public bool HPUnder50PercentIsTriggered = false;
    public BonusBattleInfo bonusBattleInfoWhenHPFull = new BonusBattleInfo();
    public BonusBattleInfo bonusBattleInfoWhenHasDebuff = new BonusBattleInfo();
    public BonusBattleInfo bonusBattleInfoWhenHPUnder50Percent = new BonusBattleInfo();

    /// <summary>
    /// 因为索引和技能栏位有关，以该容器表示
    /// </summary>
    public List<int> retinueIDList = new List<int>();
    /// <summary>
    /// These lists and retinueIDList run in parallel: after InitSkillIDList each has exactly five
    /// entries, index i is formation slot i, and a slot no retinue filled holds -1, false or a
    /// default PlayerSkillInfo.
    /// </summary>
    public List<int> skillIDList = new List<int>();//技能ID
    public List<bool> isAdvancedList = new List<bool>();//激活技能是否进阶

    public List<PlayerSkillInfo> playerSkillInfoList = new List<PlayerSkillInfo>();

    /// <summary>
    /// Runs in parallel with the next list: entry i pairs a retinue's ItemID with one trigger ID it
    /// activated, so a retinue appears once per qualifying passive skill.
    /// </summary>
    public List<int> activatedTriggerRelatedRetinueIDList = new List<int>();
    public List<int> activatedTriggerSkillIDList = new List<int>();

    /// <summary>
    /// Zeroes only the nine core stats; recentHP, battlePower and the player fields are not set
    /// here.
    /// </summary>
    public PlayerBattleInfo()
    {
        HP = 0;
        hpps = 0;
        dps = 0;
        damageAttack = 0;
        damageReduction = 0;
        criticalRate = 0;
        parryRate = 0;
        criticalDamage = 0;
        parryDamage = 0;
    }

    /// <summary>
    /// A rebornAttributeMultiplier of exactly 1 selects newbie stats from config; any other value
    /// scales HP and attack by level squared.
    /// </summary>
    public PlayerBattleInfo(double rebornAttributeMultiplier,int playerLevel)
    {
        if(rebornAttributeMultiplier == 1)//第一次玩
        {
            // The lookup level is capped at 100, so higher levels reuse the level-100 newbie
            // entry.
            NewbieConfigManager.NewbiePlayerConfig config = NewbieConfigManager.GetNewbiePlayerConfig(Mathf.Min(playerLevel,100));
            HP = recentHP = config.newbiePlayerHP;
            hpps = 0;
            dps = 0;
            damageAttack = config.newbiePlayerDamageAttack;
            damageReduction = 0;
            criticalRate = 0;
            parryRate = 0;
            criticalDamage = 0;
            parryDamage = 0;
            // Equals what CalculateBattlePower would return here, since every other stat and level
            // is still zero.
            battlePower = HP / BattleLogic.Instance.HPMultiplier + damageAttack / BattleLogic.Instance.damageMultiplier;
        }
        else
        {
            BigDecimal tuning = (BigDecimal)playerLevel * playerLevel;
            HP = recentHP = BattleLogic.Instance.HPMultiplier * tuning * rebornAttributeMultiplier;
            hpps = 0;
            dps = 0;
            damageAttack = BattleLogic.Instance.damageMultiplier * tuning * rebornAttributeMultiplier;
            damageReduction = 0;
            criticalRate = 0;
            parryRate = 0;
            criticalDamage = 0;
            parryDamage = 0;
            // Matches CalculateBattlePower, because HP / HPMultiplier and attack /
            // damageMultiplier each equal tuning × multiplier; e.g. level 10 and multiplier 2 give
            // tuning 100, HP = HPMultiplier × 200 and battlePower 400.
            battlePower = 2 * tuning * rebornAttributeMultiplier;
        }

        PrefixID = -1;
        race = -1;
    }

    //计算主角血量貌相
    public void CalculateHPFace()
    {

    }

    /// <summary>
    /// Rebuilds the five slot lists and both trigger lists from scratch, so earlier cooldown state
    /// survives only through inputPlayerSkillInfoList. Each slot's PlayerSkillInfo reads
    /// extraCoolDownReduction when it is built, so bonuses that raise it, such as
    /// ApplyFixSoulAttributeBonus, must be applied first.
    /// </summary>
    public void InitSkillIDList(List<C_Retinue> retinueList,List<PlayerSkillInfo> inputPlayerSkillInfoList,long lastTimeStoreIntoPlayerSkillInfoListLongServerTime)
    {
        retinueIDList = new List<int>(5);
        skillIDList = new List<int>(5);
        isAdvancedList = new List<bool>(5);
        playerSkillInfoList = new List<PlayerSkillInfo>(5);
        activatedTriggerRelatedRetinueIDList = new List<int>();
        activatedTriggerSkillIDList = new List<int>();
        // Pre-filling five slots lets retinues be written by slot index in any order; unfilled
        // slots keep placeholders whose zero maximum charges make Update do nothing.
        for (int i = 0; i < 5; i++)
        {
            retinueIDList.Add(-1);
            skillIDList.Add(-1);
            isAdvancedList.Add(false);
            playerSkillInfoList.Add(new PlayerSkillInfo());
        }
        
        for(int index = 0;index < retinueList.Count;index++)
        {
            // A later retinue with the same slot ID overwrites that slot's PlayerSkillInfo.
            if (retinueList[index].relatedFormationID >= 0 && retinueList[index].relatedFormationID <= 4)//栏位中
            {
                int formationPosition = retinueList[index].relatedFormationID;
                RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinueList[index].ItemID);
                // The active skill counts only from its unlock rank; the advanced flag has its own
                // rank check below.
                if (retinueList[index].rank >= config.retinueActiveSkill.SkillUnlockRank)
                {
                    retinueIDList[formationPosition] = config.ID;
                    skillIDList[formationPosition] = config.retinueActiveSkill.SkillID;
                }
                if (retinueList[index].rank >= config.retinueActiveSkill.skillAdvanceRank)
                {
                    isAdvancedList[formationPosition] = true;
                }

                // Only the first awakeLevel awake powers apply; e.g. awakeLevel 2 checks entries 0
                // and 1. A power with an alternative skill replaces the slot's skill and marks it
                // advanced, and a later such power overrides an earlier one.
                for (int i=0; i < config.awakePowerIDList.Count; i++)
                {
                    if (i < retinueList[index].awakeLevel)
                    {
                        AwakePowerConfigManager.AwakePowerConfig awakePower = AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]);
                        if(awakePower.AlternativeActiveSkillID > 0)
                        {
                            skillIDList[formationPosition] = awakePower.AlternativeActiveSkillID;
                            isAdvancedList[formationPosition] = true;
                        }
                    }
                }

                // Built with the slot's final skill after awake replacements; its constructor
                // starts accumulatedTime at the full cooldown, so the skill gains a charge on its
                // first positive Update.
                PlayerSkillInfo newPlayerSkillInfo = new PlayerSkillInfo(config.ID, skillIDList[formationPosition],extraCoolDownReduction,isAdvancedList[formationPosition]);
                long local_MS = 0;
                // Restores charges and partial progress from a saved entry matching both skill and
                // retinue, and takes the elapsed milliseconds since that entry's calculationTime.
                // If several entries match, the last wins; with no match the elapsed time stays 0.
                for(int i=0;i <inputPlayerSkillInfoList.Count;i++)
                {
                    if(newPlayerSkillInfo.skillID == inputPlayerSkillInfoList[i].skillID
                        && newPlayerSkillInfo.retinueID == inputPlayerSkillInfoList[i].retinueID)
                    {
                        newPlayerSkillInfo.chargeTimes = inputPlayerSkillInfoList[i].chargeTimes;
                        newPlayerSkillInfo.accumulatedTime = inputPlayerSkillInfoList[i].accumulatedTime;
                        local_MS = GameTimeManager.instance.Local_MS - inputPlayerSkillInfoList[i].calculationTime;
                    }
                }

                //union triger
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(retinueList[index].ItemID);
                // Each passive skill unlocked by rank contributes its trigger, using the advanced
                // trigger ID once rank reaches the advance rank; only IDs above 0 are recorded.
                for (int i = 0; i < retinueConfig.retinuePassiveSkill.Length; i++)
                {
                    if (retinueList[index].rank >= retinueConfig.retinuePassiveSkill[i].SkillUnlockRank)
                    {
                        bool isAdvanced = retinueList[index].rank >= retinueConfig.retinuePassiveSkill[i].skillAdvanceRank;
                        RetinueSkillConfigManager.RetinuePassiveSkillConfig retinuePassiveConfig
                                             = RetinueSkillConfigManager.GetRetinuePassiveSkill(retinueConfig.retinuePassiveSkill[i].SkillID);
                        int triggerID = isAdvanced ? retinuePassiveConfig.advancedTriggerID : retinuePassiveConfig.triggerID;
                        if (triggerID > 0)
                        {
                            activatedTriggerRelatedRetinueIDList.Add(retinueList[index].ItemID);
                            activatedTriggerSkillIDList.Add(triggerID);
                        }
                    }
                }

                playerSkillInfoList[formationPosition] = newPlayerSkillInfo;

                // Offline catch-up converts the elapsed milliseconds to seconds and runs only when
                // a positive last-store time was passed. Update adds at most one charge per call,
                // so a long gap yields at most one charge here and the rest stays in
                // accumulatedTime.
                long timeRest = local_MS;
                if (lastTimeStoreIntoPlayerSkillInfoListLongServerTime > 0)
                {
                    playerSkillInfoList[formationPosition].Update(timeRest / 1000f);
                }
            }
            // Retinues outside the five slots (formation ID above 4) still add passive triggers
            // but no active skill; negative IDs add nothing.
            if (retinueList[index].relatedFormationID >= 0 && retinueList[index].relatedFormationID > 4)//卡牌中
            {
                //union triger
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(retinueList[index].ItemID);
                for (int i = 0; i < retinueConfig.retinuePassiveSkill.Length; i++)
                {
                    if (retinueList[index].rank >= retinueConfig.retinuePassiveSkill[i].SkillUnlockRank)
                    {
                        bool isAdvanced = retinueList[index].rank >= retinueConfig.retinuePassiveSkill[i].skillAdvanceRank;
                        RetinueSkillConfigManager.RetinuePassiveSkillConfig retinuePassiveConfig
                                             = RetinueSkillConfigManager.GetRetinuePassiveSkill(retinueConfig.retinuePassiveSkill[i].SkillID);
                        int triggerID = isAdvanced ? retinuePassiveConfig.advancedTriggerID : retinuePassiveConfig.triggerID;
                        if (triggerID > 0)
                        {
                            activatedTriggerRelatedRetinueIDList.Add(retinueList[index].ItemID);
                            activatedTriggerSkillIDList.Add(triggerID);
                        }
                    }
                }
            }
        }

    }

    /// <summary>
    /// Unlike the base CopyFrom, this keeps the source's recentHP instead of refilling it, and also
    /// copies PrefixID and battlePower; player fields are copied only from a PlayerBattleInfo
    /// source. ID, playerName, the trigger flags and all lists stay as they were.
    /// </summary>
    public void CopyFrom(BaseBattleInfo inputBattleInfo)
    {
        HP = inputBattleInfo.HP;
        hpps = inputBattleInfo.hpps;
        dps = inputBattleInfo.dps;
        damageAttack = inputBattleInfo.damageAttack;
        damageReduction = inputBattleInfo.damageReduction;
        criticalRate = inputBattleInfo.criticalRate;
        parryRate = inputBattleInfo.parryRate;
        criticalDamage = inputBattleInfo.criticalDamage;
        parryDamage = inputBattleInfo.parryDamage;

        recentHP = inputBattleInfo.recentHP;
        PrefixID = inputBattleInfo.PrefixID;

        battlePower = inputBattleInfo.battlePower;

        race = inputBattleInfo.race;

        if (inputBattleInfo is PlayerBattleInfo)
        {
            goldDropRateUp = (inputBattleInfo as PlayerBattleInfo).goldDropRateUp;
            expDropRateUp = (inputBattleInfo as PlayerBattleInfo).expDropRateUp;
            MFRateUp = (inputBattleInfo as PlayerBattleInfo).MFRateUp;
            exploreUp = (inputBattleInfo as PlayerBattleInfo).exploreUp;
            talentUp = (inputBattleInfo as PlayerBattleInfo).talentUp;

            multiStrikeLevel = (inputBattleInfo as PlayerBattleInfo).multiStrikeLevel;
            assistantAttackLevel = (inputBattleInfo as PlayerBattleInfo).assistantAttackLevel;
            blessingLevel = (inputBattleInfo as PlayerBattleInfo).blessingLevel;
            resistanceLevel = (inputBattleInfo as PlayerBattleInfo).resistanceLevel;
            activeSkillPercentageUp = (inputBattleInfo as PlayerBattleInfo).activeSkillPercentageUp;
            damagePercentageUpAgainstZako = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstZako;
            damagePercentageUpAgainstElite = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstElite;
            damagePercentageUpAgainstBoss = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstBoss;
            damagePercentageUpAgainstGuildBoss = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstGuildBoss;
            damagePercentageUpAgainstWantedBoss = (inputBattleInfo as PlayerBattleInfo).damagePercentageUpAgainstWantedBoss;
            extraCriticalRate = (inputBattleInfo as PlayerBattleInfo).extraCriticalRate;
            extraParryRate = (inputBattleInfo as PlayerBattleInfo).extraParryRate;
            damageReductionAndParryDamagePercentageUpAgainstElite = (inputBattleInfo as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstElite;
            damageReductionAndParryDamagePercentageUpAgainstBoss = (inputBattleInfo as PlayerBattleInfo).damageReductionAndParryDamagePercentageUpAgainstBoss;
            extraCoolDownReduction = (inputBattleInfo as PlayerBattleInfo).extraCoolDownReduction;
            shieldValuePercentageUp = (inputBattleInfo as PlayerBattleInfo).shieldValuePercentageUp;

            // Each block is copied into this instance's existing object through its CopyFrom, and
            // skipped when either side is null.
            if (bonusBattleInfoWhenHPFull != null && (inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPFull != null)
            {
                bonusBattleInfoWhenHPFull.CopyFrom((inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPFull);
            }

            if (bonusBattleInfoWhenHasDebuff != null && (inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHasDebuff != null)
            {
                bonusBattleInfoWhenHasDebuff.CopyFrom((inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHasDebuff);
            }

            if (bonusBattleInfoWhenHPUnder50Percent != null && (inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPUnder50Percent != null)
            {
                bonusBattleInfoWhenHPUnder50Percent.CopyFrom((inputBattleInfo as PlayerBattleInfo).bonusBattleInfoWhenHPUnder50Percent);
            }
        }
    }

    /// <summary>
    /// deltaTime is in seconds; each slot charges independently.
    /// </summary>
    public void UpdatePlayerSkillInfo(float deltaTime)
    {
        for(int i=0;i < playerSkillInfoList.Count;i++)
        {
            playerSkillInfoList[i].Update(deltaTime);
        }
    }

    /// <summary>
    /// 灭绝
    /// </summary>
    public void CooldownAllPlayerSkillInfo()
    {
        // Fills every slot to its maximum charges and clears partial progress; placeholder slots
        // stay at zero.
        for(int i = 0; i < playerSkillInfoList.Count; i++)
        {
            playerSkillInfoList[i].InstantCoolDown();
        }
    }
    /// <summary>
    /// 快速减少技能CD
    /// </summary>
    /// <param name="target">具体SkillID，大于0 后面四参数无效 
    /// -1 表示本队时间最长的技能,
    /// -2表示本队所有技能，
    /// -3表示战士全体
    /// -4表示法师全体
    /// -5表示游侠全体</param>
    public void FastCoolDown(int target,int coolDownTimeInMilliSecond)
    {
        //具体SkillID
        if(target > 0)
        {
            // A positive target adds seconds straight to accumulatedTime for every slot with that
            // skill ID. This bypasses Update and skips the fastCoolDownTimeInMilliSecond filter,
            // so no charge comes until the next Update, and a full slot keeps the time until its
            // charges drop.
            for(int i = 0; i < playerSkillInfoList.Count; i++)
            {
                if(playerSkillInfoList[i].skillID == target)
                {
                    playerSkillInfoList[i].accumulatedTime += coolDownTimeInMilliSecond / 1000f;
                }
            }
        }
        //需显示技能cd中，且cd最长的技能
        else if(target == -1)
        {
            // Picks the eligible slot with the longest remaining cooldown. Because the search
            // starts at -1, a fully charged slot whose remaining time is 0 can still be chosen,
            // and ties keep the earlier slot.
            int index = -1;
            float getRestCoolDownTime = -1f;
            for (int i = 0; i < playerSkillInfoList.Count; i++)
            {
                RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance ? 2 : 1);
                // Only skills whose config fastCoolDownTimeInMilliSecond is 0 are eligible for the
                // negative targets.
                if (skill.fastCoolDownTimeInMilliSecond == 0)
                {
                    float restTime = playerSkillInfoList[i].GetRestCoolDownTime();
                    if (restTime > getRestCoolDownTime)
                    {
                        getRestCoolDownTime = restTime;
                        index = i;
                    }
                }
            }
            // The reduction goes through Update, so it grants at most one charge; e.g. 3000 ms
            // becomes 3 seconds of progress.
            if (index > -1) playerSkillInfoList[index].Update(coolDownTimeInMilliSecond / 1000f);
            else Debug.LogError("未找到任何目标");
        }
        //本队技能
        else if(target == -2)
        {
            for (int i = 0; i < playerSkillInfoList.Count; i++)
            {
                RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance ? 2 : 1);
                if (skill.fastCoolDownTimeInMilliSecond == 0)
                {
                    playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000f);
                }
            }
        }
        //战士全体技能
        else if(target == -3)
        {
            for (int i = 0; i < playerSkillInfoList.Count; i++)
            {
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(playerSkillInfoList[i].retinueID);
                // Targets -3, -4 and -5 filter by the slot retinue's heroType values 1, 3 and 2
                // respectively, then apply the same eligibility check and Update as -2.
                if (retinueConfig.heroType == 1)
                {
                    RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance ? 2 : 1);
                    if (skill.fastCoolDownTimeInMilliSecond == 0)
                    {
                        playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000f);
                    }
                }
            }
        }
        //法师全体技能
        else if(target == -4)
        {
            for (int i = 0; i < playerSkillInfoList.Count; i++)
            {
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(playerSkillInfoList[i].retinueID);
                if (retinueConfig.heroType == 3)
                {
                    RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance ? 2 : 1);
                    if (skill.fastCoolDownTimeInMilliSecond == 0)
                    {
                        playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000f);
                    }
                }
            }
        }
        //游侠全体技能
        else if(target == -5)
        {
            for (int i = 0; i < playerSkillInfoList.Count; i++)
            {
                RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(playerSkillInfoList[i].retinueID);
                if (retinueConfig.heroType == 2)
                {
                    RetinueSkillConfigManager.RetinueActiveSkillConfig skill = RetinueSkillConfigManager.GetRetinueActiveSkill(playerSkillInfoList[i].skillID, playerSkillInfoList[i].isAdvance ? 2 : 1);
                    if (skill.fastCoolDownTimeInMilliSecond == 0)
                    {
                        playerSkillInfoList[i].Update(coolDownTimeInMilliSecond / 1000f);
                    }
                }
            }
        }
        else
        {
            // Any other non-positive target, including 0, only logs an error.
            Debug.LogError("UnDefined target = " + target);
        }
    }
}
