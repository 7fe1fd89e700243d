/*
 * Computes the red-dot alert state for the game UI from the shared player data in
 * GameData.Instance, combined with static config lookups and function-unlock checks. Most methods
 * are queries that return a bool or a count without changing anything. The Check* methods instead
 * write cached flags onto weapons, retinues and playerInfo. HaveEquipmentToEquip,
 * HaveEquipmentToCompose, HaveRetinueToEquip and HaveRetinueToCompose only return those cached
 * flags, so the matching Check* method must run after the player data changes for them to be
 * current. Per-weapon and per-retinue flags are reset or reassigned on every check, so no old
 * value survives a refresh.
 */
using System.Collections.Generic;

public class SasayakiSystem {
    /// <summary>
    /// Returns a badge count rather than a bool: the summed Num of every inventory item whose type
    /// is 18, skipping entries whose Num is zero or below. An empty inventory gives 0, and two such
    /// items with Num 3 and 2 give 5.
    /// </summary>
    public int PackageShowAlert() {
        #region 红点来源1：背包 
        int count = 0;
        #region 道具
        for (int i = 0; i < GameData.Instance.playerInfo.Items.Items.Count; i++) {
            if (GameData.Instance.playerInfo.Items.Items[i].type == 18 && GameData.Instance.playerInfo.Items.Items[i].Num > 0) {
                count += (int)GameData.Instance.playerInfo.Items.Items[i].Num;
            }
        }
        #endregion
        #endregion

        return count;

    }
    /// <summary>
    /// True as soon as any sign-in tier has been reached and is still claimable. A tier counts as
    /// reached when the days already signed, plus one if today is still unsigned, is at least the
    /// tier's day. This means the reward for the sign-in the player is about to make already lights
    /// the dot.
    /// </summary>
    public bool CanClaimSignInReward() {

        int signNum = GameData.Instance.playerInfo.ContSign.signNum;
        // Shifting the local time by Jetlag and integer-dividing by One_Day gives a day index, so
        // the day boundary follows the shifted clock. Comparing that index with lastSignDay tells
        // whether today's sign-in is still open.
        int today = (int)((GameTimeManager.instance.Local_MS + GameTimeManager.Jetlag) / GameTimeManager.One_Day);

        bool canSignToday = today > GameData.Instance.playerInfo.ContSign.lastSignDay;
        for (int i = 0; i < GameData.Instance.playerInfo.ContSign.contSignDetailList.Count; i++) {

            C_ContSignDetail config = GameData.Instance.playerInfo.ContSign.contSignDetailList[i];
            // Example: signNum 3 with today unsigned gives 3 + 1 = 4, so tiers for days 1 to 4
            // count as reached; with today already signed the count stays 3.
            bool signedToday = signNum + ((canSignToday == true ? 1 : 0)) >= config.day;
            if (signedToday) {
                // State 0 lights the dot outright. State 1 lights it only for tiers whose VIP
                // requirement is above zero and is met by the player's vipLevel.
                if (config.isGottenState == 0) {
                    return true;
                }
                else if (config.isGottenState == 1 && config.vipLevel > 0 && GameData.Instance.playerInfo.vipLevel >= config.vipLevel) {
                    return true;
                }

            }

        }
        return false;

    }
    /// <summary>
    /// Uses the config for the player's current soul ID and needs soulPt of at least its
    /// consumeCrack plus function 28 unlocked. The config lookup runs even when the function is
    /// locked.
    /// </summary>
    public bool CanFixSoul() {
        FixSoulConfigManager.FixSoulConfig config = FixSoulConfigManager.GetFixSoulConfig(GameData.Instance.playerInfo.fixSoulInfo.soulID);
        bool canClaim = GameData.Instance.playerInfo.soulPt >= config.consumeCrack && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(28);
        return canClaim;
    }

    /// <summary>
    /// Three conditions must all hold. Function 24 must be unlocked, and the most recently
    /// activated talent system needs enough remainTalent to create its next talent, with the cost
    /// keyed by how many talents it already has. It also needs enough to level up its highest-level
    /// talent; with no talents, or only level-0 ones, that last condition stays true.
    /// </summary>
    public bool CanGenerateNewTalent() {
        C_TalentSystem system = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);
        TalentConfigManger.TalentCreateConfig createConfig = TalentConfigManger.GetTalentCreateConfig(system.talentSkillList.Count);
        bool functionUnlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(24);
        bool canCreateNew = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false).remainTalent >= createConfig.createNeTalentNeedCount;

        bool canUpgradeAlreadyEquippedTianfu = true;
        if (system.talentSkillList.Count > 0) {
            // Only the single highest level matters: talents at levels 2, 5 and 3 use the level-5
            // upgrade cost.
            int highestTalentLevel = 0;
            for (int i = 0; i < system.talentSkillList.Count; i++) {
                if (system.talentSkillList[i].level > highestTalentLevel) {
                    highestTalentLevel = system.talentSkillList[i].level;
                }
            }
            if (highestTalentLevel > 0) {
                TalentConfigManger.TalentLevelConfig levelConfig = TalentConfigManger.GetTalentLevelConfig(highestTalentLevel);
                canUpgradeAlreadyEquippedTianfu = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false).remainTalent >= levelConfig.talentLevelUpNeedCount;
            }

        }

        return functionUnlocked && canCreateNew && canUpgradeAlreadyEquippedTianfu;

    }
    public bool MineShowAlert() {
        bool hasRemainChallengeTimes = (GameData.Instance.playerInfo.mineChallengeInfo.battleTimes + GameData.Instance.playerInfo.mineChallengeInfo.buyTimes) == 0;
        bool unlocked = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(22);
        return unlocked && hasRemainChallengeTimes;
    }
    public bool CaveExploreShowAlert() {
        // Needs function 27 unlocked and dayRemain of at least 50.
        bool hasRemain = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(27) && GameData.Instance.playerInfo.mysteryCaveInfo.dayRemain >= 50;
        return hasRemain;
    }
    public bool BlackMarketShowAlert() {

        // True while function 26 is unlocked and hitNum is below the configured free-hit count;
        // for example, hitNum 2 against 3 free hits still shows the dot.
        bool hasFree = GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(26) && (GameData.Instance.playerInfo.blackMarketInfo.hitNum) < BlackMarketConfigManager.GetBlackMarketFreeHitPotTimes();

        return hasFree;

    }


    /// <summary>
    /// Gated on function 49. For each rule it reads the config of the rule's next level. If
    /// realmLevel meets that level's requirement and every talent ID the rule lists is found in the
    /// most recently activated talent system, that single rule is enough to return true.
    /// </summary>
    public bool HaveRuleCanUpgrade() {

        if (!GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(49)) {
            return false;
        }
        C_TalentSystem talentSys = GameData.Instance.playerInfo.GetRecentActivatedTalentSystem(false);

        for (int i = 0; i < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count; i++) {

            RuleAndRealmConfigManager.RuleLevelConfig config = RuleAndRealmConfigManager.GetRuleLevelConfig(GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].level + 1);

            bool realmNotRequired = GameData.Instance.playerInfo.rulesInfo.realmLevel >= config.upgradeNeedRealmLevel;
            if (realmNotRequired) {
                // Matches are counted per pair, so a talent ID that appears twice in
                // talentSkillList counts twice. A rule with an empty talentIdList passes with 0 >=
                // 0 once its realm requirement is met.
                int totalNeedNo = GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].talentIdList.Count;
                int haveNo = 0;
                for (int j = 0; j < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].talentIdList.Count; j++) {
                    for (int k = 0; k < talentSys.talentSkillList.Count; k++) {
                        if (GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].talentIdList[j] == talentSys.talentSkillList[k].ID) {
                            haveNo++;
                        }
                    }
                }
                if (haveNo >= totalNeedNo) {
                    return true;
                }

            }

        }

        return false;

    }

    /// <summary>
    /// Checks the realm one above the current realmLevel, in order: function 49 unlocked, a
    /// non-negative reborn requirement, enough rebornTimes, then enough rules at the required
    /// level.
    /// </summary>
    public bool HaveRealmCanUpgrade() {
        if (!GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(49)) {
            return false;
        }
        RuleAndRealmConfigManager.RealmConfig config = RuleAndRealmConfigManager.GetRealmConfig(GameData.Instance.playerInfo.rulesInfo.realmLevel + 1);
        // A negative playerRebornTimesNeeded means the next realm never counts as upgradable here.
        if (config.playerRebornTimesNeeded < 0) {
            return false;
        }
        if (GameData.Instance.playerInfo.rebornTimes < config.playerRebornTimesNeeded) {
            return false;
        }
        // Example: with ruleLevelNeeded 3, ruleNumNeeded 2 and rule levels 4, 2 and 3, the count
        // reaches 2, so the method returns true.
        int currentHaveNum = 0;
        for (int i = 0; i < GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList.Count; i++) {
            if (GameData.Instance.playerInfo.rulesInfo.singleRuleInfoList[i].level >= config.ruleLevelNeeded) {
                currentHaveNum++;
            }
        }
        if (currentHaveNum >= config.ruleNumNeeded) {
            return true;
        }
        return false;

    }
    public bool HaveAchievementToClaim() {
        bool claim = GameData.Instance.availableAchievement > 0;

        return claim;
    }

    public bool HaveDailyMissionToClaim() {
        // Pending daily tasks alone are not enough; function 37 must also be unlocked.
        bool claim = GameData.Instance.availableDailyTaskNum > 0 && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(37);

        return claim;
    }
    /// <summary>
    /// True when any equipped weapon, or any weapon carried by a retinue, is at least
    /// canLevelUpTreshold levels below the player and Gold covers the total cost of those levels.
    /// Each weapon is judged alone against the full Gold, not against a shared budget.
    /// </summary>
    public bool HaveEquipmentCanLevelUp(int canLevelUpTreshold) {

        int playerLv = GameData.Instance.playerInfo.Lv;
        for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++) {
            if (playerLv >= (GameData.Instance.playerInfo.equippedWeaponList[i].LV + canLevelUpTreshold)) {

                double needGold = 0;
                // Sums one cost per level step starting at the current level: a threshold of 3 on
                // a level-10 weapon adds the costs for levels 10, 11 and 12. A threshold of 0
                // costs nothing, so any weapon not above the player's level qualifies.
                for (int j = 0; j < canLevelUpTreshold; j++) {
                    double gold = EquipmentConfigManger.GetEquipmentLevelGoldCost(GameData.Instance.playerInfo.equippedWeaponList[i].LV + j);
                    needGold += gold;

                }
                //而且钱也够
                if (needGold <= GameData.Instance.playerInfo.Gold) {
                    return true;
                }

            }

        }
        // Same test for the weapons equipped on retinues.
        List<C_Weapon> weaponAll = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();
        for (int i = 0; i < weaponAll.Count; i++) {
            if (playerLv >= (weaponAll[i].LV + canLevelUpTreshold)) {
                double needGold = 0;
                for (int j = 0; j < canLevelUpTreshold; j++) {
                    double gold = EquipmentConfigManger.GetEquipmentLevelGoldCost(weaponAll[i].LV + j);
                    needGold += gold;

                }
                //而且钱也够
                if (needGold <= GameData.Instance.playerInfo.Gold) {
                    return true;
                }

            }

        }

        return false;

    }


    /// <summary>
    /// Mirrors the equipment check for retinues placed in the formation, where retinueID &gt; 0
    /// marks a filled slot. The cost is counted in item 50004 instead of gold. The amounts from
    /// GetRetinueLevelUpNeedExpBookNum for each of the next canLevelUpTreshold levels are summed
    /// and compared with the amount owned.
    /// </summary>
    public bool HaveRetinueCanLevelUp(int canLevelUpTreshold) {

        int playerLv = GameData.Instance.playerInfo.Lv;
        for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++) {
            if (GameData.Instance.playerInfo.retinueFormationList[i].retinueID > 0) {
                C_Retinue retinue_1 = GameData.Instance.playerInfo.GetRetinue(GameData.Instance.playerInfo.retinueFormationList[i].retinueID);
                if (playerLv >= (retinue_1.LV + canLevelUpTreshold)) {

                    int needExpBook = 0;
                    for (int j = 0; j < canLevelUpTreshold; j++) {
                        int bookNum1 = RetinueConfigManger.GetRetinueLevelUpNeedExpBookNum(retinue_1.LV + j);
                        needExpBook += bookNum1;

                    }
                    if (needExpBook <= GameData.Instance.playerInfo.GetItemNum(50004)) {
                        return true;
                    }

                }

            }



        }

        return false;

    }

    public bool HaveEquipmentShowWarning() {
        for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++) {
            // True if any equipped weapon has needToShowWarningMark set.
            if (GameData.Instance.playerInfo.equippedWeaponList[i].needToShowWarningMark) {
                return true;
            }
        }

        return false;
    }

    public bool HaveEquipmentToEquip() {
        // Returns the flag cached by CheckEquipmentToEquipAndToCompose, so it is only as current
        // as that method's last run; the compose getter below works the same way.
        return GameData.Instance.playerInfo.haveEquipmentToEquip;
    }

    public bool HaveEquipmentToCompose() {
        return GameData.Instance.playerInfo.haveEquipmentToCompose;
    }


    public bool HaveRetinueShowWarning() {
        C_PlayerInfo playerInfo = GameData.Instance.playerInfo;
        for (int i = 0; i < playerInfo.retinueFormationList.Count; i++) {
            // Only filled formation slots (retinueID > 0) are looked up, so empty slots never
            // reach GetRetinue.
            if (playerInfo.retinueFormationList[i].retinueID > 0) {
                C_Retinue retinue_1 = playerInfo.GetRetinue(playerInfo.retinueFormationList[i].retinueID);
                if (retinue_1.needToShowWarningMark) {
                    return true;
                }
            }


        }
        return false;
    }

    public bool HaveRetinueToCompose() {
        // Cached by CheckRetinueToEquipAndToCompose, as is the equip flag below; both stay
        // unchanged until that method runs again.
        return GameData.Instance.playerInfo.haveRetinueToCompose;
    }
    public bool HaveRetinueToEquip() {
        return GameData.Instance.playerInfo.haveRetinueToEquip;
    }
    #region 重修境界突破

    /// <summary>
    /// The formula is true only when Lv is exactly (rebornTimes + 1) * 100. With rebornTimes 1 and
    /// Lv 200, (200 - 200 + 100) / 100 = 1 gives true, while Lv 201 gives 1.01 and false. Each call
    /// also writes a warning to the Unity log.
    /// </summary>
    public bool PlayerCanReborn() {
        int targetLevel = GameData.Instance.playerInfo.Lv;
        int currentLevel = (GameData.Instance.playerInfo.rebornTimes + 1) * 100;
        float temporaryReturnValue = (float)(targetLevel - currentLevel + 100) / (float)100;
        bool realReturnValue = temporaryReturnValue == 1;
        UnityEngine.Debug.LogWarning("PlayerCanReborn Called returnValue = " + realReturnValue);
        return realReturnValue;

    }

    #endregion

    #region 各种重要装备装饰品的红点
    /// <summary>
    /// Refreshes the per-weapon flags of each equipped weapon only, then recomputes the
    /// player-level equip and compose flags.
    /// </summary>
    public void CheckAllCWeaponSasayakiMark() {
        for (int i = 0; i < GameData.Instance.playerInfo.equippedWeaponList.Count; i++) {
            CheckSingleCWeaponSasayakiMark(GameData.Instance.playerInfo.equippedWeaponList[i]);
        }
        CheckEquipmentToEquipAndToCompose();
    }

    /// <summary>
    /// Recomputes three flags on the weapon. haveGemToInsert is set when any empty gem slot can be
    /// filled. canRaise needs enough of item 50001, enough of the weapon's crack item and enough
    /// rebornTimes, per the raise config for its current raise value. canAwake is the third.
    /// </summary>
    public void CheckSingleCWeaponSasayakiMark(C_Weapon targetWeapon) {
        EquipmentConfigManger.EquipmentConfig echtypeConfig = EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID);
        //检查镶嵌符文的
        targetWeapon.haveGemToInsert = false;
        // Stops at the first slot that can be filled. The slot count comes from the equipment
        // config, so gemSlotList must have at least that many entries.
        for (int j = 0; j < echtypeConfig.gemSlots.Length; j++) {
            bool thisSlotCanInsert = HaveGemToInsert(targetWeapon, j);
            if (thisSlotCanInsert) {
                targetWeapon.haveGemToInsert = true;
                break;
            }


        }
        //检查神纹突破的


        EquipmentConfigManger.EquipmentRaiseConfig raiseConfig = EquipmentConfigManger.GetEquipmentRaiseConfig(targetWeapon.raise);
        // A requirement of zero or less skips the inventory lookup and counts as met; the crack
        // requirement below works the same way.
        bool stoneEnough = true;
        if (raiseConfig.raiseStoneNum > 0) {
            double haveStone = GameData.Instance.playerInfo.GetItemNum(50001);

            if (haveStone >= raiseConfig.raiseStoneNum) {
                stoneEnough = true;
            }
            else {
                stoneEnough = false;
            }

        }
        bool crackEnough = true;
        if (raiseConfig.crackNumNeeded > 0) {
            double haveCrack = GameData.Instance.playerInfo.GetItemNum(echtypeConfig.crackID);

            if (haveCrack >= raiseConfig.crackNumNeeded) {
                crackEnough = true;
            }
            else {
                crackEnough = false;
            }

        }
        bool rebornTimesEnough = GameData.Instance.playerInfo.rebornTimes >= raiseConfig.needPlayerRebornTimes;

        if (stoneEnough && crackEnough && rebornTimesEnough) {
            targetWeapon.canRaise = true;
        }
        else {
            targetWeapon.canRaise = false;
        }

        //检查天人合一的

        targetWeapon.canAwake = false;

        // Awakening is only checked while awakeLevel is below the number of awake power IDs in the
        // config, and the base config is then read for awakeLevel + 1.
        if (targetWeapon.awakeLevel < echtypeConfig.awakePowerIDList.Count) {
            AwakePowerConfigManager.AwakeBaseConfig awakeConfig = AwakePowerConfigManager.GetAwakeBaseConfig(targetWeapon.awakeLevel + 1);
            bool levelEnough = targetWeapon.LV >= awakeConfig.levelNeeded;
            bool raiseEnough = targetWeapon.raise >= awakeConfig.raiseNeeded;
            bool rankEnough = targetWeapon.rank >= awakeConfig.rankNeeded;
            bool materialEnough = GameData.Instance.playerInfo.GetItemNum(echtypeConfig.awakeConsumeItemID) > awakeConfig.materialAmountNeeded;

            if (levelEnough && raiseEnough && rankEnough && materialEnough) {
                targetWeapon.canAwake = true;
            }
        }

    }

    /// <summary>
    /// An occupied slot (value above 0) never counts. An empty slot counts if the player owns the
    /// exact gem it needs. Failing that, it counts if the player owns a lower-rank gem of the same
    /// slot type and has Energy covering the gemValue gap; for example, target gemValue 100 and
    /// lesser gemValue 40 need Energy of at least 60.
    /// </summary>
    private bool HaveGemToInsert(C_Weapon targetWeapon, int gemSlotNo) {
        if (targetWeapon.gemSlotList[gemSlotNo] > 0) {
            return false;
        }

        int targetRunneNeededID = HelperTools.GetTargetGemNeededForInsert(targetWeapon, gemSlotNo);
        double haveRuneToInsert = GameData.Instance.playerInfo.GetItemNum(targetRunneNeededID);
        if (haveRuneToInsert > 0) {
            return true;
        }
        int lesserRuneNeededID = FindLesserGemForTargetGem(EquipmentConfigManger.GetEquipmentConfig(targetWeapon.ItemID).gemSlots[gemSlotNo], targetWeapon.rank);
        if (lesserRuneNeededID > 0) {
            ItemConfigManager.ItemConfig targetRuneConfig = ItemConfigManager.GetItemConfig(targetRunneNeededID);
            ItemConfigManager.ItemConfig lesserGemConfig = ItemConfigManager.GetItemConfig(lesserRuneNeededID);

            double valueDiff = targetRuneConfig.gemValue - lesserGemConfig.gemValue;
            double currentEnergy = GameData.Instance.playerInfo.Energy;
            if (currentEnergy >= valueDiff) {
                return true;
            }
            else {
                return false;
            }
        }

        return false;
    }

    /// <summary>
    /// Scans ranks 1 up to rank - 1 in ascending order and returns the first gem ID the player
    /// owns, so the lowest owned rank wins. It returns 0 when rank is 1 or less or nothing is
    /// owned, and the caller treats that as no fallback.
    /// </summary>
    private int FindLesserGemForTargetGem(int colorID,int rank)
    {
        
        for (int i = 1; i < rank; i++)
        {
            int runeShouldHave = HelperTools.GetTargetGemNeededForInsert(colorID, i);
            double gemNum = GameData.Instance.playerInfo.GetItemNum(runeShouldHave);
            if (gemNum > 0)
            {
                return runeShouldHave;
            }
        }
        return 0;
    }


    /// <summary>
    /// Only filled formation slots are refreshed; the player-level retinue equip and compose flags
    /// are recomputed afterwards.
    /// </summary>
    public void CheckAllRetinueSasayakiMark() {
        C_PlayerInfo playerInfo = GameData.Instance.playerInfo;
        for (int i = 0; i < playerInfo.retinueFormationList.Count; i++) {
            if (playerInfo.retinueFormationList[i].retinueID > 0) {
                C_Retinue retinue_1 = playerInfo.GetRetinue(playerInfo.retinueFormationList[i].retinueID);
                CheckSingleRetinueSasayakiMark(retinue_1);
            }

        }
        CheckRetinueToEquipAndToCompose();

    }

    /// <summary>
    /// Retinue counterpart of the weapon check, in which haveRuneToInsert, canRaise and canAwake
    /// are each reset or assigned on every call. The needed rune ID is computed per slot rather
    /// than looked up. A missing rune can be covered by runeMana alone, with no lesser-rune step.
    /// Raising uses item 50003 and the retinue's relatedCrackNumID.
    /// </summary>
    public void CheckSingleRetinueSasayakiMark(C_Retinue targetRetinue) {
        RetinueConfigManger.RetinueConfig retinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        RetinueConfigManger.RetinueRankConfig rankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
        //检查镶嵌灵诀的

        targetRetinue.haveRuneToInsert = false;
        for (int j = 0; j < retinueConfig.runeSlots.Length; j++) {
            // The rune item ID adds the slot values from the retinue config and from its rank
            // config onto a fixed base, so rankConfig.runeSlots and runeInSlotList must have at
            // least as many entries as retinueConfig.runeSlots.
            int runeShouldHave = retinueConfig.runeSlots[j] + rankConfig.runeSlots[j] + 59000;

            int runeHave = targetRetinue.runeInSlotList[j];

            double hideenRuneNum = GameData.Instance.playerInfo.GetItemNum(runeShouldHave);
            if (runeHave > 0) {//已经有符文的槽位不管了
                continue;
            }
            else{
                if (hideenRuneNum > 0) {
                    targetRetinue.haveRuneToInsert = true;
                    break;
                }
                else{
                    // With no such rune owned, the slot still counts when runeMana reaches the
                    // rune's gemValue.
                    ItemConfigManager.ItemConfig runeConfig = ItemConfigManager.GetItemConfig(runeShouldHave);
                    if (GameData.Instance.playerInfo.runeMana >= runeConfig.gemValue)
                    {
                        targetRetinue.haveRuneToInsert = true;
                        break;
                    }

                }



            }


        }


        //检查三魂突破的

        RetinueConfigManger.RetinueConfig echtypeConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
        // The raise config is taken for the retinue's current raise value; as with weapons, a
        // requirement of zero counts as met.
        RetinueConfigManger.RetinueRaiseConfig raiseConfig = RetinueConfigManger.GetRetinueRaiseConfig(targetRetinue.raise);



        bool stoneEnough = true;
        if (raiseConfig.raiseStoneNum > 0) {
            double haveStone = GameData.Instance.playerInfo.GetItemNum(50003);

            if (haveStone >= raiseConfig.raiseStoneNum) {
                stoneEnough = true;
            }
            else {
                stoneEnough = false;
            }

        }
        bool crackEnough = true;
        if (raiseConfig.crackNumNeeded > 0) {
            double haveCrack = GameData.Instance.playerInfo.GetItemNum(echtypeConfig.relatedCrackNumID);

            if (haveCrack >= raiseConfig.crackNumNeeded) {
                crackEnough = true;
            }
            else {
                crackEnough = false;
            }

        }
        bool rebornTimesEnough = GameData.Instance.playerInfo.rebornTimes >= raiseConfig.needPlayerRebornTimes;

        if (stoneEnough && crackEnough && rebornTimesEnough) {
            targetRetinue.canRaise = true;
        }
        else {
            targetRetinue.canRaise = false;
        }

        //检查三魂天成的

        targetRetinue.canAwake = false;

        // Same awake rules as for weapons, with the material item taken from the retinue config.
        if (targetRetinue.awakeLevel < echtypeConfig.awakePowerIDList.Count) {
            AwakePowerConfigManager.AwakeBaseConfig awakeConfig = AwakePowerConfigManager.GetAwakeBaseConfig(targetRetinue.awakeLevel + 1);
            bool levelEnough = targetRetinue.LV >= awakeConfig.levelNeeded;
            bool raiseEnough = targetRetinue.raise >= awakeConfig.raiseNeeded;
            bool rankEnough = targetRetinue.rank >= awakeConfig.rankNeeded;
            bool materialEnough = GameData.Instance.playerInfo.GetItemNum(echtypeConfig.awakeConsumeItemID) > awakeConfig.materialAmountNeeded;

            if (levelEnough && raiseEnough && rankEnough && materialEnough) {
                targetRetinue.canAwake = true;
            }
        }




    }

    /// <summary>
    /// The equip flag scans equipment types 1 to 10 and is set when some unequipped weapon has a
    /// type with nothing of that type equipped, such as an unequipped type-4 weapon with no type-4
    /// weapon worn. The compose flag is set when the player holds an itemType 1 crack item that
    /// belongs to none of their weapons, equipped or not, in at least the needCrackNum of the
    /// equipment config found for that crack.
    /// </summary>
    public void CheckEquipmentToEquipAndToCompose() {
        GameData.Instance.playerInfo.haveEquipmentToEquip = false;
        for (int i = 1; i < 11; i++) {
            bool haveOne = false;

            for (int j = 0; j < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; j++) {
                if (GameData.Instance.playerInfo.notEquipppedWeaponList[j].equipmentType == i) {
                    haveOne = true;
                    break;
                }
            }
            bool remainHasOne = false;
            for (int k = 0; k < GameData.Instance.playerInfo.equippedWeaponList.Count; k++) {
                if (GameData.Instance.playerInfo.equippedWeaponList[k].equipmentType == i) {
                    remainHasOne = true;
                    break;
                }
            }
            if (haveOne && !remainHasOne) {
                GameData.Instance.playerInfo.haveEquipmentToEquip = true;
                break;
            }
        }

        GameData.Instance.playerInfo.haveEquipmentToCompose = false;
        // Collects the crack IDs of every owned weapon so those cracks are excluded below;
        // List.Contains makes each later lookup linear in the number of weapons.
        List<int> haveCrackIDList = new List<int>();
        for (int j = 0; j < GameData.Instance.playerInfo.equippedWeaponList.Count; j++) {
            EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.equippedWeaponList[j].ItemID);
            haveCrackIDList.Add(config.crackID);
        }
        for (int j = 0; j < GameData.Instance.playerInfo.notEquipppedWeaponList.Count; j++) {
            EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(GameData.Instance.playerInfo.notEquipppedWeaponList[j].ItemID);
            haveCrackIDList.Add(config.crackID);
        }

        for (int j = 0; j < ItemConfigManager.itemConfigList.Count; j++) {
            if (ItemConfigManager.itemConfigList[j].itemType == 1) {
                if (!haveCrackIDList.Contains(ItemConfigManager.itemConfigList[j].ID)) {

                    EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(ItemConfigManager.itemConfigList[j].ID);
                    if (GameData.Instance.playerInfo.GetItemNum(ItemConfigManager.itemConfigList[j].ID) >= config.needCrackNum) {
                        GameData.Instance.playerInfo.haveEquipmentToCompose = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// The equip flag compares unlocked formation slots with filled ones, where each entry of the
    /// main and auxiliary threshold arrays that rebornTimes meets unlocks one slot. Example:
    /// thresholds {0, 1, 2} and {1, 3} with rebornTimes 1 unlock 2 + 1 = 3 slots, and with 2 filled
    /// and 3 retinues owned the flag is set.
    /// </summary>
    public void CheckRetinueToEquipAndToCompose() {
        GameData.Instance.playerInfo.haveRetinueToEquip = false;

        int numToUnlock = 0;
        for (int i = 0; i < GameDefine.rebornTimesNeededToUnlockMainForceSlot.Length; i++) {
            //1表示当前重修 三位表示重修了0次 1次 2次……
            if (GameData.Instance.playerInfo.rebornTimes >= GameDefine.rebornTimesNeededToUnlockMainForceSlot[i]) {
                numToUnlock++;
            }
        }

        for (int i = 0; i < GameDefine.rebornTimesNeededToUnlockAuxForceSlot.Length; i++) {
            //1表示当前重修 三位表示重修了0次 1次 2次……
            if (GameData.Instance.playerInfo.rebornTimes >= GameDefine.rebornTimesNeededToUnlockAuxForceSlot[i]) {
                numToUnlock++;
            }
        }
        int now = 0;
        for (int j = 0; j < GameData.Instance.playerInfo.retinueFormationList.Count; j++) {
            if (GameData.Instance.playerInfo.retinueFormationList[j].retinueID > 0) {
                now++;
            }

        }
        // The second condition keeps the flag off when every owned retinue is already placed, even
        // if slots are free.
        if (now < numToUnlock && GameData.Instance.playerInfo.retinueList.Count > now) {
            GameData.Instance.playerInfo.haveRetinueToEquip = true;

        }

        GameData.Instance.playerInfo.haveRetinueToCompose = false;
        // Compose works as for equipment, using itemType 2 items and the owned retinues'
        // relatedCrackNumID values as the exclusion list.
        List<int> haveCrackIDList = new List<int>();
        for (int j = 0; j < GameData.Instance.playerInfo.retinueList.Count; j++) {
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(GameData.Instance.playerInfo.retinueList[j].ItemID);
            haveCrackIDList.Add(config.relatedCrackNumID);
        }


        for (int j = 0; j < ItemConfigManager.itemConfigList.Count; j++) {
            if (ItemConfigManager.itemConfigList[j].itemType == 2) {
                if (!haveCrackIDList.Contains(ItemConfigManager.itemConfigList[j].ID)) {

                    RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfigForTargetCrack(ItemConfigManager.itemConfigList[j].ID);
                    if (GameData.Instance.playerInfo.GetItemNum(ItemConfigManager.itemConfigList[j].ID) >= config.needCrackNum) {
                        GameData.Instance.playerInfo.haveRetinueToCompose = true;
                    }
                }
            }



        }
    }

    #endregion

}
