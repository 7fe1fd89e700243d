/*
 * Computes an enemy's combat stats, name, level text and skill list from configuration tables,
 * with one constructor per kind of enemy: skills-challenge monster, boss and ordinary monster.
 * Bosses and monsters scale HP, attack, critical and parry with the square of the effective level
 * (enemyLevel plus the difficulty's monsterLevelBonous), multiplied by config and difficulty
 * factors and BattleLogic globals. Difficulty bonus 0 switches to fixed newbie values instead.
 * ApplyFinalTuning then adjusts the scaled stats from the effective level split into hundreds and
 * remainder.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


public class EnemyBattleInfo : BaseBattleInfo
{
    public string name;
    public string levelToShow;
    public int finalLevel;
    public string decayString;
    public float coolDownMultiplier;
    public float attackDamageDelayInSecond;
    public float trickDamageDelayInSecond;
    public float skillDamageDelayInSecond;
    public int enemyType;
    public List<int> skillIDList = new List<int>();
    public List<C_Item> relatedDropIdList = new List<C_Item>();

    /// <summary>
    /// Skills-challenge enemy: the config multipliers are used as flat HP and attack values. It is
    /// immortal, has no critical chance, takes its parry rate from the caller, and is fixed at
    /// level 1.
    /// </summary>
    public EnemyBattleInfo(MonsterConfigManager.SkillsChallengeMConfig scMConfig, BigDecimal enemyParryRate)
        : base()
    {
        this.HP = recentHP = (BigDecimal)scMConfig.HPMultiplier;
        this.hpps = this.dps = 0;
        this.damageAttack = (BigDecimal)scMConfig.damageMultiplier;
        this.damageReduction = 0;
        criticalRate = 0;
        parryRate = enemyParryRate;
        criticalDamage = 0;
        parryDamage = 0;

        this.PrefixID = 0;

        enemyID = scMConfig.ID;
        name = scMConfig.name;

        levelToShow = "1";
        finalLevel = 1;

        coolDownMultiplier = 0.0f;

        attackDamageDelayInSecond = 0.0f;
        trickDamageDelayInSecond = 0.0f;
        skillDamageDelayInSecond = 0.0f;

        decayString = string.Empty;

        race = 1;

        isImmortal = true;

        enemyType = 0;
    }

    /// <summary>
    /// A boss takes the newbie stats only when a newbie entry exists (newbieBossID &gt; 0) and the
    /// difficulty adds no levels. With isDMode, every difficulty multiplier switches to its _DMode
    /// variant and two extra skill slots are read.
    /// </summary>
    public EnemyBattleInfo(int enemyLevel, BossConfigManager.BossConfig theBossConfig, DifficultyConfigManager.DifficultyConfig difficultyConfig, bool isDMode = false)
    {
        Debug.LogWarning("EnemyBattleInfo enemyLevel = " + enemyLevel.ToString() + "difficultyConfig ID = " + difficultyConfig.ID.ToString());
       

        NewbieConfigManager.NewbieBossConfig newbieBossConfig = NewbieConfigManager.GetNewbieBossConfig(theBossConfig.ID);
        if (newbieBossConfig.newbieBossID > 0 && difficultyConfig.monsterLevelBonous == 0)
        {
            // newbie boss.
            this.HP = recentHP = (BigDecimal)(newbieBossConfig.newbieBossHP);
            this.hpps = this.dps = 0;
            this.damageAttack = (BigDecimal)newbieBossConfig.newbieBossDamageAttack;
            this.damageReduction = 0;

            criticalRate = (BigDecimal)newbieBossConfig.newbieBossCriticalRate;
            parryRate = (BigDecimal)newbieBossConfig.newbieBossParryRate;
            criticalDamage = 0;
            parryDamage = 0;
        }
        else 
        {
            // Normal boss
            
            double levelMultipilerCoe = (double)(enemyLevel + difficultyConfig.monsterLevelBonous) * (double)(enemyLevel + difficultyConfig.monsterLevelBonous);

            // For example, enemyLevel 45 with bonus 5 gives a coefficient of 50 * 50 = 2500. HP is
            // then four factors times 2500, floored at 1 below.
            this.HP = recentHP = (BigDecimal)(theBossConfig.HPMultiplier) * BattleLogic.Instance.HPMultiplier * (BigDecimal)(levelMultipilerCoe) * (BigDecimal)(isDMode ? difficultyConfig.monsterHPMultiplier_DMode : difficultyConfig.monsterHPMultiplier);

            if (this.HP < 1)
            {
                Debug.LogError("HP < 1"); 
                this.HP = recentHP = (BigDecimal)1;  
            }

            this.hpps = 0;
            this.dps = 0;
            this.damageAttack = (BigDecimal)(theBossConfig.attackMultiplier * (levelMultipilerCoe) * (isDMode ? difficultyConfig.monsterAbilityMultiplier_DMode : difficultyConfig.monsterAbilityMultiplier));
            this.damageReduction = 0;

            criticalRate = BattleLogic.Instance.criticalLevel * (BigDecimal)(levelMultipilerCoe) * (BigDecimal)(isDMode ? difficultyConfig.monsterCriticalParryRateMultiplier_DMode : difficultyConfig.monsterCriticalParryRateMultiplier) * (BigDecimal)theBossConfig.criticalRateMultiplier;
            parryRate = BattleLogic.Instance.parryLevel * (BigDecimal)(levelMultipilerCoe) * (BigDecimal)(isDMode ? difficultyConfig.monsterCriticalParryRateMultiplier_DMode : difficultyConfig.monsterCriticalParryRateMultiplier) * (BigDecimal)theBossConfig.parryRateMultiplier;

            // Critical and parry rates are floored at 1, so a tiny product still yields a nonzero
            // rate.
            if (criticalRate < 1)
            {
        		criticalRate = 1;
            }
            if (parryRate < 1)
            {
        		parryRate = 1;
            }

            criticalDamage = this.damageAttack * (BigDecimal)theBossConfig.criticalDamage;
            parryDamage = this.damageAttack * (BigDecimal)theBossConfig.parryDamage;


            // add tuning data
            finalLevel = (int)(enemyLevel + difficultyConfig.monsterLevelBonous);
            // Splits the effective level into hundreds and remainder. For example, 250 gives stage
            // 2 and step 50. The newbie path skips this tuning.
            int stageNum = finalLevel / 100;
            int stepNum = finalLevel % 100;
            ApplyFinalTuning(stepNum, stageNum);
        }
        // boss
        this.PrefixID = 0;

        enemyID = theBossConfig.ID;
        name = theBossConfig.name;
        
        
        levelToShow = (enemyLevel + difficultyConfig.monsterLevelBonous).ToString();
        finalLevel = (int)(enemyLevel + difficultyConfig.monsterLevelBonous);
        
        // Only slots with an ID above 0 are added, so a boss gets at most four skills, or six in D
        // mode.
        if (theBossConfig.skillID1 > 0)
        {
            skillIDList.Add(theBossConfig.skillID1);	
        }
        if (theBossConfig.skillID2 > 0)
        {
            skillIDList.Add(theBossConfig.skillID2);	
        }
        if (theBossConfig.skillID3 > 0)
        {
            skillIDList.Add(theBossConfig.skillID3);	
        }
        if (theBossConfig.skillID4 > 0)
        {
            skillIDList.Add(theBossConfig.skillID4);	
        }

        if (isDMode)
        {
            if (theBossConfig.DModeSkillID1 > 0)
            {
                skillIDList.Add(theBossConfig.DModeSkillID1);	
            }
            if (theBossConfig.DModeSkillID2 > 0)
            {
                skillIDList.Add(theBossConfig.DModeSkillID2);	
            }
        }

        coolDownMultiplier = theBossConfig.skillCoolDownMultiplier;
        
        attackDamageDelayInSecond = theBossConfig.attackDamageDelayInSecond;
        trickDamageDelayInSecond = theBossConfig.trickDamageDelayInSecond;
        skillDamageDelayInSecond = theBossConfig.skillDamageDelayInSecond;

        // Compares the effective enemy level with the player's current level.
        decayString = PlayerEXPConfigManager.GetDecayString( (int)(enemyLevel + difficultyConfig.monsterLevelBonous), GameData.Instance.playerInfo.Lv );

        race = theBossConfig.race;
    }

    /// <summary>
    /// Ordinary monster. The prefix config multiplies HP, attack, rates, damage and skill speed.
    /// With difficulty bonus 0, the newbie table is looked up by enemyLevel alone, regardless of
    /// monster type, and then scaled by the prefix.
    /// </summary>
    public EnemyBattleInfo(int enemyLevel, MonsterConfigManager.MonsterConfig monsterMultiplier, int inputPrefixID, DifficultyConfigManager.DifficultyConfig difficultyConfig)
    {
        // check prefix
        this.PrefixID = inputPrefixID;
        ProfixConfigManager.ProfixConfig profixConfig = ProfixConfigManager.GetProfixConfig(this.PrefixID);
        
        if (difficultyConfig.monsterLevelBonous == 0)
        {
            // newbie monster.
            NewbieConfigManager.NewbieMonsterConfig newbieMonsterConfig = NewbieConfigManager.GetNewbieMonsterConfig(enemyLevel);
            
            this.HP = recentHP = (BigDecimal)(newbieMonsterConfig.newbieMonsterHP * profixConfig.prefixHPMultiplier);
            this.hpps = this.dps = 0;
            this.damageAttack = (BigDecimal)(newbieMonsterConfig.newbieMonsterDamageAttack * profixConfig.prefixDamageMultiplier);
            this.damageReduction = 0;
            criticalRate = (BigDecimal)(newbieMonsterConfig.newbieMonsterCritialLevel * profixConfig.prefixCriticalRateMultiplier);
            parryRate = (BigDecimal)(newbieMonsterConfig.newbieMonsterParryLevel * profixConfig.prefixParryRateMultiplier);
            criticalDamage = this.damageAttack * (BigDecimal)profixConfig.prefixExtraCriticalDamage;
            parryDamage = this.damageAttack * (BigDecimal)profixConfig.prefixExtraParryDamage;
        }
        else
        {
            // Normal Monster
            // apply difficuty multipliers first
            
            double levelMultipilerCoe = (double)(enemyLevel + difficultyConfig.monsterLevelBonous) * (double)(enemyLevel + difficultyConfig.monsterLevelBonous);
            
            this.HP = recentHP = (BigDecimal)(monsterMultiplier.HPMultiplier) * BattleLogic.Instance.HPMultiplier * (BigDecimal)(levelMultipilerCoe) * (BigDecimal)(profixConfig.prefixHPMultiplier) * (BigDecimal)difficultyConfig.monsterHPMultiplier;
            
            if (this.HP < 1)
            {  
                this.HP = recentHP = (BigDecimal)1;  
            }
            
            this.hpps = 0;
            this.dps = 0;
            this.damageAttack = (BigDecimal)(monsterMultiplier.damageMultiplier * (levelMultipilerCoe) * (profixConfig.prefixDamageMultiplier) * difficultyConfig.monsterAbilityMultiplier);
            this.damageReduction = 0;
            
            criticalRate = BattleLogic.Instance.criticalLevel * (BigDecimal)(levelMultipilerCoe) * (BigDecimal)(profixConfig.prefixCriticalRateMultiplier) * (BigDecimal)difficultyConfig.monsterCriticalParryRateMultiplier * (BigDecimal)monsterMultiplier.criticalRateMultiplier;
            parryRate = BattleLogic.Instance.parryLevel * (BigDecimal)(levelMultipilerCoe) * (BigDecimal)(profixConfig.prefixParryRateMultiplier) * (BigDecimal)difficultyConfig.monsterCriticalParryRateMultiplier * (BigDecimal)monsterMultiplier.parryRateMultiplier;

            if (criticalRate < 1)
            {
        		criticalRate = 1;
            }
            if (parryRate < 1)
            {
        		parryRate = 1;
            }
            
            // The bonus damage adds the prefix and monster multipliers before scaling by attack.
            // For example, 0.5 + 1.0 gives 1.5 times damageAttack.
            criticalDamage = this.damageAttack * (BigDecimal)(profixConfig.prefixExtraCriticalDamage + monsterMultiplier.criticalDamageMultiplier);
            parryDamage = this.damageAttack * (BigDecimal)(profixConfig.prefixExtraParryDamage + monsterMultiplier.parryDamageMultiplier);

            // add tuning data
            finalLevel = (int)(enemyLevel + difficultyConfig.monsterLevelBonous);
            int stageNum = finalLevel / 100;
            int stepNum = finalLevel % 100;
            ApplyFinalTuning(stepNum, stageNum);
        }
        // 怪物

        enemyID = monsterMultiplier.ID;
        // Prefixes of rarity 2 or higher replace the monster name entirely. Lower rarities prepend
        // the prefix name, and both carry the rarity colour code.
        if (profixConfig.prefixRarity >= 2)
        {
            name = BattleLogic.Instance.GetColorCodeForPrefixRarity(profixConfig.prefixRarity) + profixConfig.name;
        }
        else
        {
            name = BattleLogic.Instance.GetColorCodeForPrefixRarity(profixConfig.prefixRarity) + profixConfig.name + monsterMultiplier.name;
        }

        levelToShow = ( enemyLevel + difficultyConfig.monsterLevelBonous ) .ToString();
        finalLevel = (int)( enemyLevel + difficultyConfig.monsterLevelBonous );
        
        if (monsterMultiplier.skillID1 > 0)
        {
            skillIDList.Add(monsterMultiplier.skillID1);	
        }
        if (monsterMultiplier.skillID2 > 0)
        {
            skillIDList.Add(monsterMultiplier.skillID2);	
        }
        if (monsterMultiplier.skillID3 > 0)
        {
            skillIDList.Add(monsterMultiplier.skillID3);	
        }
        if (monsterMultiplier.skillID4 > 0)
        {
            skillIDList.Add(monsterMultiplier.skillID4);	
        }
        
        // Prefix skills are appended only if they are not already present. The list is not
        // truncated, so more than four skills remain in it and only an error is logged.
        for (int k = 0; k < profixConfig.extraSkillIDList.Count; k++)
        {
            if (!skillIDList.Contains(profixConfig.extraSkillIDList[k]))
            {
                skillIDList.Add(profixConfig.extraSkillIDList[k]);
            }
        }
        
        if (skillIDList.Count > 4)
        {
            Debug.LogError("技能超过四个 咬alex去");
        }
        
        attackDamageDelayInSecond = monsterMultiplier.attackDamageDelayInSecond;
        trickDamageDelayInSecond = monsterMultiplier.trickDamageDelayInSecond;
        skillDamageDelayInSecond = monsterMultiplier.skillDamageDelayInSecond;
        // The prefix speed factor scales the monster's own cooldown multiplier.
        coolDownMultiplier = monsterMultiplier.skillCoolDownMultiplier * profixConfig.prefixSpeedMultiplier;
        
        decayString = PlayerEXPConfigManager.GetDecayString( (int)(enemyLevel + difficultyConfig.monsterLevelBonous), GameData.Instance.playerInfo.Lv );

        race = monsterMultiplier.race;
    }

    /// <summary>
    /// Leaves every field at its default, with empty skill and drop lists.
    /// </summary>
    public EnemyBattleInfo()
    {
    }
}
