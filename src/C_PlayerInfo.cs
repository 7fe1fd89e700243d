/*
 * Holds one player's account state and derives battle numbers from it. CalculateBattleInfo checks
 * the data and refreshes cached awake powers and star mark, resonance and shine levels. It then
 * layers flat, percentage, relic and tuning steps onto a fresh PlayerBattleInfo and stores the
 * result as either the normal or the hang-up battle info. The peak methods instead add up
 * attribute parts from the worn gear and the peak formation. Many helpers read state that earlier
 * calls must set: relatedFormationID from RefreshRetinueAttendBattleState, equippedWeaponList from
 * PrepareEquipmentInfo, and the hang-up and peak lists from PrepareExtraEquipmentInfo.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class C_PlayerInfo
{
    public int ID;
    public string Name;
    public bool IsMale;
    public int Lv;
    public int rebornTimes;
    public double Exp;
    public int Icon;
    public int[] Honours;
    public double Gold;
    public int Crystal;
    public int Diamond;
    public int Stamina;
    public double Energy;
    public double runeMana;
    public long LastStaminaUseTime;
    public int vipLevel;
    public double vipExp;
    public bool VIPFirstCanClaim;
    public bool VIPFirstHasClaimed;
    public List<C_VIPMonthInfo> vipMonthInfoList;
    public long talent;
    public int arenaToken;
    public int damageToken;
    public int warroridGold;
    public int peakGold;
    /// <summary>
    /// Holds every owned weapon plus the ItemID lists for the normal, hang-up and peak sets.
    /// PrepareEquipmentInfo and PrepareExtraEquipmentInfo split these lists by matching ItemID.
    /// </summary>
    public C_Weapons Weapons;
    /// <summary>
    /// Both lists are replaced by new instances on each PrepareEquipmentInfo call, so a reference
    /// held from before that call goes stale.
    /// </summary>
    public List<C_Weapon> notEquipppedWeaponList;
    public List<C_Weapon> equippedWeaponList;
    public bool haveEquipmentToEquip;
    public bool haveEquipmentToCompose;
    public bool haveRetinueToEquip;
    public bool haveRetinueToCompose;
    /// <summary>
    /// The three equipment levels and the aptitude total are rewritten by
    /// PrepareStarMarkAndResonanceInfo on every CalculateBattleInfo call. GetAttributeEquipmentPart
    /// reads the levels.
    /// </summary>
    public int equipmentStarMarkLevel;
    public int equipmentResonanceLevel;
    public int equipmentShineLevel;
    public float equipmentTotalApptitudeNum;
    public float retinueTotalApptitudeNum;
    public C_Cards Cards;
    public C_Items Items;
    public C_Stages Stages;
    public C_StageStateBrief StageState;
    public C_Formations Formations;
    public C_ContSign ContSign;
    public C_Handbook Handbook;
    public int totalRecharge;
    public List<int> rechargeRecordsList;
    public long CurrentTime;
    public int peakArenaGrading;
    /// <summary>
    /// These retinue levels are also rewritten by PrepareStarMarkAndResonanceInfo.
    /// CalculateRetinueDASelf and CalculateRetinueHPSelf multiply by them, so peak retinue numbers
    /// reflect the last CalculateBattleInfo run.
    /// </summary>
    public int retinueStarMarkLevel;
    public int retinueResonanceLevel;
    public int retinueShineLevel;
    public C_ChallengeInfo bossBattleChallengeInfo;
    public C_ChallengeInfo arenaChallengeInfo;
    public C_ChallengeInfo secretPlaceChallengeInfo;
    public C_ChallengeInfo ladderChallengeInfo;
    public C_ChallengeInfo goblinChallengeInfo;
    public C_ChallengeInfo mineChallengeInfo;
    public C_ChallengeInfo grandSecretChallengeInfo;
    public C_ChallengeInfo buyRebornStoneInfo;
    public C_ChallengeInfo ruleBuyTimesChallengeInfo;
    public C_ArenaInfo arenaInfo;
    public int damageLadderRank;
    public int arenaRank;
    public int survivorTrialRank;
    public int skillBattleRank;
    public C_SecretPlaceInfo secretPlaceInfo;
    public BigDecimal maxBattlePower;
    public C_MineInfo mineInfo;
    public C_NormalStage normalStageInfo;
    public long lastTimeStoreIntoPlayerSkillInfoListForLongServerTime;
    public double hangUpGold;
    public double hangUpExp;
    public int hangUpKilledMonsterNum;
    public double hangUpItemNormalChestLevelNum;
    public double hangUpItemRareChestLevelNum;
    public C_NormalStageHangUpInfo hangUpInfo;
    public C_MonsterKillInfo monsterKillInfo;
    public C_BossIroIroInfo bossIroIroInfo;
    public C_FixSoulInfo fixSoulInfo;
    public int soulPt;
    public C_MysteryCaveInfo mysteryCaveInfo;
    public C_BlackMarketInfo blackMarketInfo;
    public List<C_GambleStoneMasterInfo> gambleStoneMasterInfoList;
    public int mysteryStoneOre;
    public C_GrandSecretInfo grandSecretInfo;
    public C_Wanted wantedInfo;
    public int buyWishTimes;
    public C_UnionInfo unionInfo;
    public int TDServerID;
    public int TDPlayerID;
    public C_RulesInfo rulesInfo;
    public C_BeliefInfo beliefInfo;
    public C_BossIroIroInfo hardStageBossIroIroInfo;
    public long hardStageLastChallengeFailTime;
    public int hardStageFailTimesToday;
    public long relicSpirit;
    public int hangUpTalentPage;

    /// <summary>
    /// Filled by PrepareExtraEquipmentInfo. The hang-up list feeds GetAllWeapon(true), and the peak
    /// list only feeds GetAllWeaponInThreeSetAndRetinueWeapon.
    /// </summary>
    public List<C_Weapon> equippedWeaponListHangUp = new List<C_Weapon>();
    public List<C_Weapon> equippedWeaponListPeak = new List<C_Weapon>();
    /// <summary>
    /// Keyed by achievement id. RefreshAchievementInfo overwrites entries but never removes them,
    /// so ids missing from a later refresh keep their old item.
    /// </summary>
    public Dictionary<int, C_AchievementItem> achieveItemDic = new Dictionary<int, C_AchievementItem>();
    public List<int> GuideList = new List<int>();
    public List<C_Retinue> retinueList = new List<C_Retinue>();
    public List<C_RetinueFormation> retinueFormationList = new List<C_RetinueFormation>();
    public List<C_RetinueFormation> peakFormationList = new List<C_RetinueFormation>();
    public List<C_TalentSystem> talentSystemList = new List<C_TalentSystem>();
    public List<C_TalentSkill> talentSkillList = new List<C_TalentSkill>();

    public List<PlayerSkillInfo> playerSkillInfoList = new List<PlayerSkillInfo>();
    public float lastTimeStoreIntoPlayerSkillInfoList = -1f;
    public List<C_Item> hangUpPackageItemList = new List<C_Item>();
    public List<int> doubleAmountEverBoughtList = new List<int>();
    public C_WeaponEnchantChange tempWeaponEnchant = new C_WeaponEnchantChange();
    public List<C_ReceiveChatContentResponse> chatContentList = new List<C_ReceiveChatContentResponse>();

    /// <summary>
    /// Only ID, Name, Lv and normalStageInfo get defaults here. Reference fields without an
    /// initializer, such as Weapons, Items and fixSoulInfo, stay null until assigned elsewhere, and
    /// CalculateBattleInfo dereferences several of them.
    /// </summary>
    public C_PlayerInfo()
    {
        this.ID = 1;
        this.Name = "---";
        this.Lv = 1;
        this.normalStageInfo = new C_NormalStage();
        
        
    }

    /// <summary>
    /// Checks the player info held by GameData.Instance, not necessarily this object. It only
    /// reports: it sets a flag, logs, and shows a popup whose buttons return to the title, while
    /// the caller's calculation goes on.
    /// </summary>
    void SanityCheck()
    {
        bool hasError = false;
        C_PlayerInfo currentPlayerInfo = GameData.Instance.playerInfo;
        
        // The player's level must be at least 100 per rebirth. For example, rebornTimes 2 and Lv
        // 150 gives 150 < 200, which is an error.
        if (currentPlayerInfo.Lv < currentPlayerInfo.rebornTimes * 100)
        {
            hasError = true;
        }
        
        // No weapon or retinue may have a level above the player's level. Any one offender is
        // enough to set the flag.
        for (int i =0; i< currentPlayerInfo.Weapons.Weapons.Count; i ++)
        {
            if (currentPlayerInfo.Weapons.Weapons[i].LV > currentPlayerInfo.Lv)
            {
                hasError = true;
            }
        }
        
        for (int i =0; i< currentPlayerInfo.retinueList.Count; i ++)
        {
            if (currentPlayerInfo.retinueList[i].LV > currentPlayerInfo.Lv)
            {
                hasError = true;
            }
        }


        // The popup is shown only in the main scene or the stage scene, through that scene's own
        // UI owner. In any other scene the failure is only logged.
        if (hasError == true)
        {
            Debug.LogError("SanityCheckFail");
            if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene)
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.数据异常),
                    LSCManager.GetLS(LSInfo.游戏数据异常将返回登陆界面));
                // Both the two-callback and the one-callback overloads are registered, so every
                // button the panel may show leads back to the title.
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(() => { HelperTools.KickBackToTitle(); },
                    () => { HelperTools.KickBackToTitle(); });
                UIMain.Instance.thePopUpPanel.RegisterClickEvent(() => { HelperTools.KickBackToTitle(); });
            }
            else if (LoadingManager.Instance.RecentSceneType == SCENE_TYPE.StageScene)
            {
                BattleManager.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.数据异常),
                    LSCManager.GetLS(LSInfo.游戏数据异常将返回登陆界面));
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(() => { HelperTools.KickBackToTitle(); },
                    () => { HelperTools.KickBackToTitle(); });
                BattleManager.Instance.thePopUpPanel.RegisterClickEvent(() => { HelperTools.KickBackToTitle(); });
            }
        }
    }




    /// <summary>
    /// With useHangTalent, the 1-based hangUpTalentPage picks the entry at index page - 1; for
    /// example, page 2 returns talentSystemList[1]. If the page is 0 or beyond the list, it falls
    /// through to the first entry whose isEnabled is true. If nothing matches, it logs an error and
    /// returns a new empty C_TalentSystem instead of null.
    /// </summary>
    public C_TalentSystem GetRecentActivatedTalentSystem(bool useHangTalent = false)
    {
        
        if (useHangTalent)
        {
            for(int countIndex = 0; countIndex< talentSystemList.Count; countIndex ++)
            {
                if (countIndex + 1 == GameData.Instance.playerInfo.hangUpTalentPage)
                {
                    return talentSystemList[countIndex];
                }
            }
        }
        
        for(int countIndex = 0; countIndex< talentSystemList.Count; countIndex ++)
        {
            if (talentSystemList[countIndex].isEnabled == true)
            {
                return talentSystemList[countIndex];
            }
        }
        Debug.LogError("GetRecentActivatedTalentSystem failed");
        return new C_TalentSystem();
    }
    
    /// <summary>
    /// Finds the entry by tabID and returns the first match. A miss logs the id and returns a new
    /// empty C_TalentSystem, so callers never get null.
    /// </summary>
    public C_TalentSystem GetTargetTalentSystem(int targetTalentSystemID)
    {
        for(int countIndex = 0; countIndex< talentSystemList.Count; countIndex ++)
        {
            if (talentSystemList[countIndex].tabID == targetTalentSystemID)
            {
                return talentSystemList[countIndex];
            }
        }
        Debug.LogError("GetTargetTalentSystem failed targetTalentSystemID = " + targetTalentSystemID);
        return new C_TalentSystem();
    }
    
    /// <summary>
    /// The finished results of CalculateBattleInfo: playerBattleInfo for the normal set and
    /// playerBattleInfoHang for the hang-up set. Both start as PlayerBattleInfo(1,1) until the
    /// first calculation.
    /// </summary>
    public BaseBattleInfo playerBattleInfo = new PlayerBattleInfo(1,1);
    public BaseBattleInfo playerBattleInfoHang = new PlayerBattleInfo(1,1);

    /// <summary>
    /// These private bonus caches are overwritten by every CalculateBattleInfo call, in either
    /// mode. CalculateSingleRetinueBattleInfoWithAllBonus reuses them, so it reflects whichever
    /// mode was calculated last.
    /// </summary>
    private BonusBattleInfo equipmentBonusBattleInfo = new BonusBattleInfo();

    private BonusBattleInfo retinueBonusBattleInfo = new BonusBattleInfo();

    private BonusBattleInfo talentSkillBattleInfo = new BonusBattleInfo();

    private BonusBattleInfo equipmentMysteryStoneBonusBattleInfo = new BonusBattleInfo();

    /// <summary>
    /// Builds the battle info in a fixed order: flat bonuses first, then percentage increases, then
    /// relic multipliers, final tuning, talent part four, awake-power levels, and battle power
    /// last. Moving a step changes what the later percentages and the talent parts that read
    /// playerBattleInfoTemp act on. useEquipmentSetHang selects the hang-up weapon set and decides
    /// which result field is replaced.
    /// </summary>
    public void CalculateBattleInfo(bool useEquipmentSetHang = false)
    {
        // The sanity check runs before anything else but does not stop the calculation.
        SanityCheck();  
        // Fills both awake-power caches, normal and hang-up, from the current gear and formation.
        // GetAllActivatedAwakePowerIDList near the end reads one of them back.
        PrepareAllActivatedAwakePowerIDList();
        // The star mark, resonance and shine levels that the equipment and companion bonuses read.
        PrepareStarMarkAndResonanceInfo();
        
        // The rebirth config's attributeMultiplier and the player level seed the base stats of a
        // brand-new PlayerBattleInfo, so nothing from a previous result carries over.
        PlayerEXPConfigManager.RebornConfig rebornConfig = PlayerEXPConfigManager.GetRebornConfig(rebornTimes);

        //[Mark] 开始的时候先减去废魂偏的比例，之后再加一遍，很无聊的处理方式
        PlayerBattleInfo playerBattleInfoTemp = new PlayerBattleInfo(rebornConfig.attributeMultiplier,Lv);
        // A flat fix-soul bonus goes on at the start. Its percentage counterpart is applied later,
        // after all flat bonuses are in.
        playerBattleInfoTemp.ApplyFixSoulAttributeBonus(fixSoulInfo.soulID);
        
        //VIP加成
        playerBattleInfoTemp.ApplyVIPAttributeBonus(GameData.Instance.playerInfo.vipLevel);

        //[Mark Code] tuning看定义顺序，所有的都应该加个tuning 或者类似的
        

        BonusBattleInfo allBonus = new BonusBattleInfo();
        //[装备部分]
        equipmentBonusBattleInfo = BattleLogic.CalculateEquipmentBonus(this, useEquipmentSetHang);
        DebugLog.LogError("equipmentBonusBattleInfo = " + equipmentBonusBattleInfo.ToString());
        // allBonus collects the equipment, retinue and both talent parts only for the
        // miscellaneous rates and conditional bonus sets copied further down. The stats themselves
        // come from the AddBonusBattleInfoOnlyWithBonus calls.
        allBonus.Add(equipmentBonusBattleInfo);

        //[随从部分]
        retinueBonusBattleInfo = BattleLogic.CalculateRetinueBonus(this, useEquipmentSetHang);
        DebugLog.LogError("retinueBonusBattleInfo = " + retinueBonusBattleInfo.ToString());
        allBonus.Add(retinueBonusBattleInfo);

        //[天赋部分]
        talentSkillBattleInfo = BattleLogic.CalculateTalentBonus(this, useEquipmentSetHang);
        allBonus.Add(talentSkillBattleInfo);
        //[天赋第二部分] 

        BonusBattleInfo talentBonusForSecondPart = BattleLogic.CalculateTalentBonus2(this, useEquipmentSetHang);
        allBonus.Add(talentBonusForSecondPart);

        // Adds the flat values of the four bonus sources before any percentage step, so the later
        // percentage increases also scale these additions.
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(equipmentBonusBattleInfo);
        DebugLog.LogError("装备 bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(retinueBonusBattleInfo);
        DebugLog.LogError("随从 bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(talentSkillBattleInfo);
        DebugLog.LogError("一talent bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(talentBonusForSecondPart);
        DebugLog.LogError("二talent bonus之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        
        //再额外加上装备随从 天赋的杂件
        playerBattleInfoTemp.goldDropRateUp = playerBattleInfoTemp.goldDropRateUp + allBonus.goldDropRateUp;
        playerBattleInfoTemp.expDropRateUp = playerBattleInfoTemp.expDropRateUp + allBonus.expDropRateUp;
        playerBattleInfoTemp.MFRateUp = playerBattleInfoTemp.MFRateUp + allBonus.MFUp;
        playerBattleInfoTemp.exploreUp = playerBattleInfoTemp.exploreUp + allBonus.exploreUp;
        playerBattleInfoTemp.talentUp = playerBattleInfoTemp.talentUp  + allBonus.talentUp;
        
        playerBattleInfoTemp.damagePercentageUpAgainstZako = playerBattleInfoTemp.damagePercentageUpAgainstZako  + allBonus.damagePercentageUpAgainstZako;
        playerBattleInfoTemp.damagePercentageUpAgainstElite = playerBattleInfoTemp.damagePercentageUpAgainstElite  + allBonus.damagePercentageUpAgainstElit;
        
        playerBattleInfoTemp.damagePercentageUpAgainstBoss = playerBattleInfoTemp.damagePercentageUpAgainstBoss  + allBonus.damagePercentageUpAgainstBoss;
        playerBattleInfoTemp.damagePercentageUpAgainstGuildBoss = playerBattleInfoTemp.damagePercentageUpAgainstGuildBoss  + allBonus.damagePercentageUpAgainstGuildBoss;
        playerBattleInfoTemp.damagePercentageUpAgainstWantedBoss = playerBattleInfoTemp.damagePercentageUpAgainstWantedBoss  + allBonus.damagePercentageUpAgainstWantedBoss;
        
       
        
        playerBattleInfoTemp.damageReductionAndParryDamagePercentageUpAgainstElite = playerBattleInfoTemp.damageReductionAndParryDamagePercentageUpAgainstElite + allBonus.damageReductionAndParryDamagePercentageUpAgainstElite;
        playerBattleInfoTemp.damageReductionAndParryDamagePercentageUpAgainstBoss = playerBattleInfoTemp.damageReductionAndParryDamagePercentageUpAgainstBoss + allBonus.damageReductionAndParryDamagePercentageUpAgainstBoss;



        playerBattleInfoTemp.extraCoolDownReduction = playerBattleInfoTemp.extraCoolDownReduction + allBonus.extraCoolDownReduction;
        playerBattleInfoTemp.shieldValuePercentageUp = playerBattleInfoTemp.shieldValuePercentageUp + allBonus.shieldValuePercentageUp;

        // The conditional bonus sets (full HP, under a debuff, under 50% HP) are added up as whole
        // BonusBattleInfo objects.
        playerBattleInfoTemp.bonusBattleInfoWhenHPFull.Add(allBonus.bonusBattleInfoWhenHPFull);
        playerBattleInfoTemp.bonusBattleInfoWhenHasDebuff.Add(allBonus.bonusBattleInfoWhenHasDebuff);
        playerBattleInfoTemp.bonusBattleInfoWhenHPUnder50Percent.Add(allBonus.bonusBattleInfoWhenUnder50Percent);

        // Applied after all flat bonuses, so the fix-soul percentage works on base plus equipment,
        // retinue and talent values.
        playerBattleInfoTemp.ApplyFixSoulAttributePercentageBonus(this.fixSoulInfo.soulID);
        
        DebugLog.LogError("补魂之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        //计入pecentage的
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentBonusBattleInfo);
        DebugLog.LogError("装备pecentage之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(retinueBonusBattleInfo);
        DebugLog.LogError("随从pecentage之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(talentSkillBattleInfo);
        DebugLog.LogError("一类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(talentBonusForSecondPart);
        DebugLog.LogError("二类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());


        //[秘石部分]
        equipmentMysteryStoneBonusBattleInfo = BattleLogic.CalculateEquipmentMysteryStoneBonus(this, useEquipmentSetHang);

        playerBattleInfoTemp.goldDropRateUp = playerBattleInfoTemp.goldDropRateUp + equipmentMysteryStoneBonusBattleInfo.goldDropRateUp;
        playerBattleInfoTemp.expDropRateUp = playerBattleInfoTemp.expDropRateUp + equipmentMysteryStoneBonusBattleInfo.expDropRateUp;
        playerBattleInfoTemp.MFRateUp = playerBattleInfoTemp.MFRateUp + equipmentMysteryStoneBonusBattleInfo.MFUp;
        
        playerBattleInfoTemp.exploreUp = playerBattleInfoTemp.exploreUp + equipmentMysteryStoneBonusBattleInfo.exploreUp;
        playerBattleInfoTemp.talentUp = playerBattleInfoTemp.talentUp  + equipmentMysteryStoneBonusBattleInfo.talentUp;
        
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentMysteryStoneBonusBattleInfo);
        DebugLog.LogError("秘石之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        
        // [天赋第三部分]依赖面板属性的部分
        //危险技能 " 生命中到1%的时候，超会（爆击）率上升。"  " 生命中到1%的时候，回复速度上升。"
        BonusBattleInfo talentBonusForThirdPart = BattleLogic.CalculateTalentBonus3(this, playerBattleInfoTemp, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(talentBonusForThirdPart);
        DebugLog.LogError("三类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        //[天赋第五部分] 依赖BOSS的部分
        BonusBattleInfo talentBonusForFifthPart = BattleLogic.CalculateTalentBonus5(this, playerBattleInfoTemp, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(talentBonusForFifthPart);
        DebugLog.LogError("五类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        //[规则数值修改加成]
        BonusBattleInfo ruleBonusBattleInfo = BattleLogic.CalculateRuleBattleInfo(this);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(ruleBonusBattleInfo);
        DebugLog.LogError("rule之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        //[英灵马哈部分]
        BonusBattleInfo realmBonusBattleInfo = BattleLogic.CalculateRealmBattleInfo(this);        
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(realmBonusBattleInfo);
        DebugLog.LogError("realm之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        //[遗物部分] 单独处理[遗物共鸣属性加成]
        RelicConfigManager.RelicQRConfig currentActivatedQRConfig = RelicConfigManager.GetRelicQRConfig(this);
        RelicConfigManager.RelicSRConfig currentActivatedSRConfig = RelicConfigManager.GetRelicSRConfig(this);
        RelicConfigManager.RelicERConfig currentActivatedERConfig = RelicConfigManager.GetRelicERConfig(this);
        DebugLog.LogError("activatedQRConfig.attributeMultiplier " + currentActivatedQRConfig.attributeMultiplier);
        DebugLog.LogError("activatedSRConfig.attributeMultiplier " + currentActivatedSRConfig.attributeMultiplier);
        DebugLog.LogError("activatedERConfig.attributeMultiplier " + currentActivatedERConfig.attributeMultiplier);
        playerBattleInfoTemp.ApplyPercentageUpOnBaseBattleInfo((double)(currentActivatedQRConfig.attributeMultiplier - 1));
        playerBattleInfoTemp.ApplyPercentageUpOnBaseBattleInfo((double)(currentActivatedSRConfig.attributeMultiplier - 1));
        playerBattleInfoTemp.ApplyPercentageUpOnBaseBattleInfo((double)(currentActivatedERConfig.attributeMultiplier - 1));
        DebugLog.LogError("应用RelicResonance后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        //计算时再考虑生存攻击力， 计算的时候不要包含 角色本身的攻击力 BattleState
        //先加普通攻击力再计算最终生存攻击力
        playerBattleInfoTemp.AddCriticalDMGToClickDMG();

        // The 0 passed here is a fixed argument, and rebornTimes is the player's rebirth count.
        playerBattleInfoTemp.ApplyFinalTuning(0,rebornTimes);
        DebugLog.LogError("tuning后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        
        //[天赋第四部分] 依赖面板属性的bonus，最后生效的部分
        BonusBattleInfo talentBonusForFourthPart = BattleLogic.CalculateTalentBonus4(this, playerBattleInfoTemp, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(talentBonusForFourthPart);
        DebugLog.LogError("四类天赋之后 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());

        // Each activated awake power adds its levels and its active-skill percentage once per
        // entry in the list. An ID that appears twice, for example from two weapons with the same
        // power, counts twice.
        List<int> allActivatedAwakePowerIDList = GetAllActivatedAwakePowerIDList(useEquipmentSetHang);
        for (int countIndex = 0; countIndex < allActivatedAwakePowerIDList.Count; countIndex++)
        {
            AwakePowerConfigManager.AwakePowerConfig currentConfig = AwakePowerConfigManager.GetAwakePowerConfig(allActivatedAwakePowerIDList[countIndex]);
            playerBattleInfoTemp.multiStrikeLevel = playerBattleInfoTemp.multiStrikeLevel + currentConfig.MultiStrikeLevel;
            playerBattleInfoTemp.assistantAttackLevel =
                playerBattleInfoTemp.assistantAttackLevel + currentConfig.AssistAttackLevel;
            playerBattleInfoTemp.blessingLevel = playerBattleInfoTemp.blessingLevel + currentConfig.BlessingLevel;
            playerBattleInfoTemp.resistanceLevel = playerBattleInfoTemp.resistanceLevel + currentConfig.ResistanceLevel;

            playerBattleInfoTemp.activeSkillPercentageUp =
                playerBattleInfoTemp.activeSkillPercentageUp + currentConfig.ActiveSkillDamagePercentageUp;
        }

        DebugLog.LogError( "playerBattleInfoTemp " + playerBattleInfoTemp.ToString());
        //最后再计算战力
        playerBattleInfoTemp.CalculateBattlePower();
        
        DebugLog.LogError("最终 playerBattleInfoTemp = " + playerBattleInfoTemp.ToString());
        // Only the field for the chosen mode is replaced, and the other keeps its older result.
        if (useEquipmentSetHang == false)
        {
            playerBattleInfo = playerBattleInfoTemp;
        }
        else
        {
            playerBattleInfoHang = playerBattleInfoTemp;
        }

        // UIMain.Instance can be null outside the main UI. The account info refresh is skipped in
        // that case.
        if (UIMain.Instance != null)
        {
            UIMain.Instance.SetAccountInfo();
        }
    }

    //随从点击计算属性的时候用, 1.计算BonusBattleInfo（装备，随从，秘石，天赋） 2.100%的预算 3.返回计算结果
    public BonusBattleInfo CalculateSingleRetinueBattleInfoWithAllBonus(C_Retinue inputRetinueInfo ,bool useEquipmentSetHang = false)
    {
        PlayerBattleInfo playerBattleInfoTemp = new PlayerBattleInfo();

        BonusBattleInfo seletedRetinueBonusBattleInfo =
            BattleLogic.CalculateRetinueBonusForSingleRetinue(GameData.Instance.playerInfo, inputRetinueInfo, useEquipmentSetHang);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithBonus(seletedRetinueBonusBattleInfo);
        //1.Calculate 被选择中的随从的bonus（观察都受星月蚀的影响）
        playerBattleInfoTemp.ApplyFixSoulAttributePercentageBonus(this.fixSoulInfo.soulID);

        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentBonusBattleInfo);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(retinueBonusBattleInfo);
        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(talentSkillBattleInfo);
        playerBattleInfoTemp.goldDropRateUp = playerBattleInfoTemp.goldDropRateUp +equipmentMysteryStoneBonusBattleInfo.goldDropRateUp;
        playerBattleInfoTemp.expDropRateUp = playerBattleInfoTemp.expDropRateUp +equipmentMysteryStoneBonusBattleInfo.expDropRateUp;
        
        playerBattleInfoTemp.MFRateUp = playerBattleInfoTemp.MFRateUp + equipmentMysteryStoneBonusBattleInfo.MFUp;
        
        playerBattleInfoTemp.exploreUp = playerBattleInfoTemp.exploreUp +equipmentMysteryStoneBonusBattleInfo.exploreUp;
        playerBattleInfoTemp.talentUp = playerBattleInfoTemp.talentUp + equipmentMysteryStoneBonusBattleInfo.talentUp;

        playerBattleInfoTemp.AddBonusBattleInfoOnlyWithPercentageUp(equipmentMysteryStoneBonusBattleInfo);
        
      
        //3.计算100%的值
        playerBattleInfoTemp.AddCriticalDMGToClickDMG();
        playerBattleInfoTemp.ApplyFinalTuning(0,rebornTimes);
        
        // A rate of exactly 1 after tuning is reset to 0, so that value is not counted in this
        // single-retinue result. Values other than exactly 1 are left as they are.
        if (playerBattleInfoTemp.parryRate == 1)
        {
            playerBattleInfoTemp.parryRate = 0;
        }
        
        if (playerBattleInfoTemp.criticalRate == 1)
        {
            playerBattleInfoTemp.criticalRate = 0;
        }
        
        //4.计算战力
        playerBattleInfoTemp.CalculateBattlePower();

        BonusBattleInfo finalBonus = new BonusBattleInfo();
        finalBonus.CopyFrom(playerBattleInfoTemp);

        return finalBonus;
    }

    public long GetAttributeRebornPart()
    {
        return rebornTimes;
    }
    
    /// <summary>
    /// Works in doubles: star mark + resonance × 1.5 + shine × 2 + 5% of the summed weapon
    /// attributes + summed awake values. For example, star mark 2, resonance 1, shine 1 and an
    /// attribute sum of 400 give 2 + 1.5 + 2 + 20 = 25.5 before awake values. The CalculatePVP
    /// methods truncate the total only at the end.
    /// </summary>
    public double GetAttributeEquipmentPart(int type)
    {
        return
            (equipmentStarMarkLevel  +
            equipmentResonanceLevel * 1.5 +
            equipmentShineLevel*2
             + GetAllWeaponAttributeValue(type) * 0.05)
            + GetAllWeaponAwakeValue(type);
    }

    /// <summary>
    /// Adds the peak passive skills, the set bonuses and the awake values of the peak formation
    /// retinues, including their partners.
    /// </summary>
    public long GetAttributeRetinuePart(int type)
    {
        return GetPeakFormationRetinueSkillAttributeValue(type) + GetPeakFormationSetAttributeValue(type) +
               GetPeakFormationRetinueAwakeValue(type);
    }
    
    /// <summary>
    /// Only relics on peak formation slots 0 to 5 count, through
    /// GetPeakRegularInFormationAllRetinues.
    /// </summary>
    public double GetAttributeRelicPart(int type)
    {
        return GetPeakFormationRetinueRelicAttributeValue(type);
    }

    /// <summary>
    /// Every peak attribute is rebirth count + equipment part + retinue part + relic part for one
    /// type code: AR 1, DR 2, HR 3, ER 4, CR 5, WR 6, GP 7, SR 8. The sum is a double cast to long,
    /// which drops the fraction. For example, 3 + 25.5 + 10 + 0.4 = 38.9 becomes 38.
    /// </summary>
    public long CalculatePVPAR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(1) + GetAttributeRetinuePart(1) + GetAttributeRelicPart(1));
    }
    public long CalculatePVPDR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(2) + GetAttributeRetinuePart(2) + GetAttributeRelicPart(2));
    }
    public long CalculatePVPHR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(3) + GetAttributeRetinuePart(3) + GetAttributeRelicPart(3));
    }
    public long CalculatePVPER()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(4) + GetAttributeRetinuePart(4) + GetAttributeRelicPart(4));
    }
    public long CalculatePVPCR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(5) + GetAttributeRetinuePart(5) + GetAttributeRelicPart(5));
    }
    public long CalculatePVPWR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(6) + GetAttributeRetinuePart(6) + GetAttributeRelicPart(6));
    }
    public long CalculatePVPGP()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(7) + GetAttributeRetinuePart(7) + GetAttributeRelicPart(7));
    }
    public long CalculatePVPSR()
    {
        return (long)(GetAttributeRebornPart() + GetAttributeEquipmentPart(8) + GetAttributeRetinuePart(8) + GetAttributeRelicPart(8));
    }
    
    
    
    
    
    /// <summary>
    /// Per weapon: 5% of its attribute, truncated, plus its peak awake value. For example, an
    /// attribute of 30 gives 1.5, which truncates to 1. The equipment part above instead truncates
    /// only once, after summing all weapons.
    /// </summary>
    public long GetSingleWeaponTotalAttribute(C_Weapon weapon, int type)
    {
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    /// <summary>
    /// Same as GetSingleWeaponTotalAttribute with the type code fixed (AR 1 here, and 2 to 8 in the
    /// following methods).
    /// </summary>
    public long GetSingleWeaponAR(C_Weapon weapon)
    {
        int type = 1;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponDR(C_Weapon weapon)
    {
        int type = 2;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponHR(C_Weapon weapon)
    {
        int type = 3;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponER(C_Weapon weapon)
    {
        int type = 4;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponCR(C_Weapon weapon)
    {
        int type = 5;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponWR(C_Weapon weapon)
    {
        int type = 6;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponGP(C_Weapon weapon)
    {
        int type = 7;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    public long GetSingleWeaponSR(C_Weapon weapon)
    {
        int type = 8;
        long weaponTotalAttribute = (long)(GetSingleWeaponAttributeValue(weapon, type) * 0.05);
        weaponTotalAttribute += weapon.GetPeakAwakeValue(type);
        return weaponTotalAttribute;
    }
    
    /// <summary>
    /// Returns the config's base stat for the type plus 10% of the weapon's alchemy value,
    /// truncated to long. For example, damage 200 with alchemy damageATK 35 gives 203.5, which
    /// truncates to 203. Type 8 and any code outside 1 to 8 give 0.
    /// </summary>
    private long GetSingleWeaponAttributeValue(C_Weapon weapon, int type)
    {
        long weaponAttribute = 0;
        const double multi = 0.1d;
        EquipmentConfigManger.EquipmentConfig currentEquipmentConfig =
            EquipmentConfigManger.GetEquipmentConfig(weapon.ItemID);
        switch (type)
        {
            case 1: //攻击力 damage
            {
                weaponAttribute = (long) (currentEquipmentConfig.damage + weapon.alchemyAttribute.damageATK * multi);
            }
                break;
            case 2: //防御力 damageReduction
            {
                weaponAttribute =
                    (long) (currentEquipmentConfig.damageReduction + weapon.alchemyAttribute.damageReduction * multi);
            }
                break;
            case 3: //会心 criticalRate
            {
                weaponAttribute =
                    (long) (currentEquipmentConfig.criticalRate + weapon.alchemyAttribute.criticalRate * multi);
            }
                break;
            case 4: //回避 parryRate
            {
                weaponAttribute = (long) (currentEquipmentConfig.parryRate + weapon.alchemyAttribute.parryRate * multi);
            }
                break;
            case 5: //会伤 criticalDamage
            {
                weaponAttribute =
                    (long) (currentEquipmentConfig.criticalDamage + weapon.alchemyAttribute.criticalDamage * multi);
            }
                break;
            case 6: //回伤 parryDamage
            {
                weaponAttribute = (long) (currentEquipmentConfig.parryDamage + weapon.alchemyAttribute.parryDamage * multi);
            }
                break;
            case 7: //生命 HP
            {
                weaponAttribute = (long) (currentEquipmentConfig.HP + weapon.alchemyAttribute.HP * multi);
            }
                break;
            case 8: //时间SR不在这里计算
            {
                weaponAttribute = 0;
            }
                break;
        }
        return weaponAttribute;
    }
    
    /// <summary>
    /// Sums over the main worn set plus the weapons on the peak formation retinues and their
    /// partners, not the hang-up or peak weapon lists.
    /// </summary>
    private long GetAllWeaponAttributeValue(int type)
    {
        
        List<C_Weapon> currentWeaponEquipedList = GetAllWeaponForPeak();
        
        long weaponAttribute = 0;
        for (int i = 0; i < currentWeaponEquipedList.Count; i++)
        {
            weaponAttribute += GetSingleWeaponAttributeValue(currentWeaponEquipedList[i], type);
        }
        
        return weaponAttribute;
    }

    private long GetAllWeaponAwakeValue(int type)
    {
        List<C_Weapon> currentWeaponEquipedList = GetAllWeaponForPeak();
        
        long awakeValue = 0;
        for (int i = 0; i < currentWeaponEquipedList.Count; i++)
        {
            awakeValue += currentWeaponEquipedList[i].GetPeakAwakeValue(type);
        }
        return awakeValue;
    }
    
    //计算天赋技能加成属性带来的战力
    private long GetPeakFormationRetinueSkillAttributeValue(int type)
    {
        long talentSkillAttributeBonus = 0;

        List<PeakConfigManager.PeakPassiveSkillConfig> tempPeakConfigList = new List<PeakConfigManager.PeakPassiveSkillConfig>();
        for (int i = 0; i < peakFormationList.Count; i++)
        {
            int retinueID = peakFormationList[i].retinueID;
            if (retinueID > 0)
            {
                C_Retinue currentRetinue = GetRetinue(retinueID);
                RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinueID);
                
                int currentNeedSkillID = 0;
                // The counter runs 3, 2, 1, which maps to peakPassiveSkills indices 0, 1 and 2, so
                // all three skills are read in order.
                for (int j = 3; j > 0; j--)
                {
                    if (j == 3)
                    {
                        currentNeedSkillID = config.peakPassiveSkills[0];
                    }
                    else if (j == 2)
                    {
                        currentNeedSkillID = config.peakPassiveSkills[1];
                    }
                    else if (j == 1)
                    {
                        currentNeedSkillID = config.peakPassiveSkills[2];
                    }
                    List<PeakConfigManager.PeakPassiveSkillConfig> currentSkillConfigList =
                        PeakConfigManager.GetPeakPSkillConfigs(currentNeedSkillID);
                    
                    if (currentSkillConfigList != null)
                    {
                        int selectedMaxRank = -1;
                        int selectedIndex = -1;
                        for(int z = 0;z< currentSkillConfigList.Count;z++)
                        {
                            PeakConfigManager.PeakPassiveSkillConfig currentSkillConfig = currentSkillConfigList[z];
                            // For example, rows unlocking at ranks 0, 3 and 6 with a retinue rank
                            // of 4 pick the rank-3 row. A rank below every row picks nothing.
                            if (currentRetinue.rank >= currentSkillConfig.unlockNeedRank && currentSkillConfig.unlockNeedRank > selectedMaxRank)
                            {
                                selectedIndex = z;
                                selectedMaxRank = currentSkillConfig.unlockNeedRank;
                            }
                        }
                        if (selectedIndex >= 0)
                        {
                            tempPeakConfigList.Add(currentSkillConfigList[selectedIndex]);
                        }
                    }
                }

                // The partner is looked up by its own ItemID and rank, so its skills unlock on its
                // own progress and not the main retinue's.
                if (currentRetinue.specialRetinueID > 0)
                {
                    currentRetinue = GetRetinue(currentRetinue.specialRetinueID);
                    config = RetinueConfigManger.GetRetinueConfig(currentRetinue.ItemID);
                    
                    currentNeedSkillID = 0;
                    for (int j = 3; j > 0; j--)
                    {
                        if (j == 3)
                        {
                            currentNeedSkillID = config.peakPassiveSkills[0];
                        }
                        else if (j == 2)
                        {
                            currentNeedSkillID = config.peakPassiveSkills[1];
                        }
                        else if (j == 1)
                        {
                            currentNeedSkillID = config.peakPassiveSkills[2];
                        }
                        List<PeakConfigManager.PeakPassiveSkillConfig> currentSkillConfigList =
                            PeakConfigManager.GetPeakPSkillConfigs(currentNeedSkillID);
                    
                        if (currentSkillConfigList != null)
                        {
                            int selectedMaxRank = -1;
                            int selectedIndex = -1;
                            for(int z = 0;z< currentSkillConfigList.Count;z++)
                            {
                                PeakConfigManager.PeakPassiveSkillConfig currentSkillConfig = currentSkillConfigList[z];
                                if (currentRetinue.rank >= currentSkillConfig.unlockNeedRank && currentSkillConfig.unlockNeedRank > selectedMaxRank)
                                {
                                    selectedIndex = z;
                                    selectedMaxRank = currentSkillConfig.unlockNeedRank;
                                }
                            }
                            if (selectedIndex >= 0)
                            {
                                tempPeakConfigList.Add(currentSkillConfigList[selectedIndex]);
                            }
                        }
                    }
                }
            }
        }

        foreach (PeakConfigManager.PeakPassiveSkillConfig config in tempPeakConfigList)
        {
            // Every case reduces to adding attributeValue when attributeType equals the requested
            // type 1 to 8. Other codes add nothing.
            switch (type)
            {
                case 1: //攻击力 damage
                {
                    if (config.attributeType == 1)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 2: //防御力 damageReduction
                {
                    if (config.attributeType == 2)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 3: //会心 criticalRate
                {
                    if (config.attributeType == 3)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 4: //回避 parryRate
                {
                    if (config.attributeType == 4)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 5: //会伤 criticalDamage
                {
                    if (config.attributeType == 5)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 6: //回伤 parryDamage
                {
                    if (config.attributeType == 6)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 7: //生命 HP
                {
                    if (config.attributeType == 7)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
                case 8: //Sr
                {
                    if (config.attributeType == 8)
                    {
                        talentSkillAttributeBonus += config.attributeValue;
                    }
                }
                    break;
            }
        }

        return talentSkillAttributeBonus;
    }
    
    
    /// <summary>
    /// Each retinue in the peak formation, partners included, contributes its configured set
    /// entries whose linked retinueID is also in the formation. The ID list is not deduplicated, so
    /// a retinue listed twice contributes twice.
    /// </summary>
    private long GetPeakFormationSetAttributeValue(int type)
    {
        long talentSkillAttributeBonus = 0;

        List<int> tempRetinueIDList = GetPeakInFormationAllRetinues();

        foreach (var VARIABLE in tempRetinueIDList)
        {
            RetinueConfigManger.RetinueConfig config2 = RetinueConfigManger.GetRetinueConfig(VARIABLE);
            foreach (RetinueConfigManger.PeakSetInfo peakSetInfo in config2.peakSetInfoList)
            {
                switch (type)
                {
                    // The set table uses its own attribute codes. Request types 1 to 8 map to set
                    // codes 2, 3, 4, 6, 5, 7, 9 and 10. GetSetAttributeValue, by contrast,
                    // compares the raw type.
                    case 1: //攻击力 damage
                    {
                        if (peakSetInfo.attributeType == 2 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 2: //防御力 damageReduction
                    {
                        if (peakSetInfo.attributeType == 3 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 3: //会心 criticalRate
                    {
                        if (peakSetInfo.attributeType == 4 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 4: //回避 parryRate
                    {
                        if (peakSetInfo.attributeType == 6 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 5: //会伤 criticalDamage
                    {
                        if (peakSetInfo.attributeType == 5 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 6: //回伤 parryDamage
                    {
                        
                        if (peakSetInfo.attributeType == 7 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 7: //生命 HP
                    {
                        if (peakSetInfo.attributeType == 9 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                    case 8: //Sr
                    {
                        if (peakSetInfo.attributeType == 10 && tempRetinueIDList.Contains(peakSetInfo.retinueID))
                        {
                            talentSkillAttributeBonus += peakSetInfo.attributeValue;
                        }
                    }
                        break;
                }
            }
        }
        return talentSkillAttributeBonus;
    }
    
    
    
    
    /// <summary>
    /// Adds each peak formation retinue's peak awake value for the type, partners included.
    /// GetRetinue returns a placeholder for an unknown ID rather than null.
    /// </summary>
    private long GetPeakFormationRetinueAwakeValue(int type)
    {
        long awakeValue = 0;
        
        List<int> tempRetinueIDList = GetPeakInFormationAllRetinues();

        foreach (var VARIABLE in tempRetinueIDList)
        {
            C_Retinue retinue = GetRetinue(VARIABLE);
            awakeValue +=  retinue.GetPeakAwakeValue(type);
        }
        
        return awakeValue;
    }

    private double GetPeakFormationRetinueRelicAttributeValue(int type)
    {
        double totalAttributeValue = 0;

        List<int> tempRetinueIDList = GetPeakRegularInFormationAllRetinues();

        foreach (var VARIABLE in tempRetinueIDList)
        {
            C_Retinue retinue = GetRetinue(VARIABLE);
            totalAttributeValue +=  retinue.GetPeakRelicValue(type);
        }
        
        return totalAttributeValue;
    }
    
    /// <summary>
    /// Lists the main retinue of each occupied peak slot, followed right after by its partner if it
    /// has one. Slots with retinueID 0 or below are skipped, and duplicates are kept.
    /// </summary>
    public List<int> GetPeakInFormationAllRetinues()
    {
        List<int> retinueIDList = new List<int>();

       
        for (int countIndex = 0; countIndex < peakFormationList.Count; countIndex++)
        {
            C_RetinueFormation data = peakFormationList[countIndex];
            int retinueID = data.retinueID;
            
            if (retinueID > 0)
            {
                retinueIDList.Add(retinueID);
                
                
                C_Retinue retinueDataTemp = GetRetinue(retinueID);
                if (retinueDataTemp.specialRetinueID > 0)
                {
                    retinueIDList.Add(retinueDataTemp.specialRetinueID);
                }
            }
        }

        return retinueIDList;
    }
    
    /// <summary>
    /// Same as GetPeakInFormationAllRetinues but limited to slots whose formationID is 0 to 5.
    /// </summary>
    public List<int> GetPeakRegularInFormationAllRetinues()
    {
        List<int> retinueIDList = new List<int>();

        for (int countIndex = 0; countIndex < peakFormationList.Count; countIndex++)
        {
            C_RetinueFormation data = peakFormationList[countIndex];
            if (data.formationID <= 5 && data.formationID >= 0)
            {
                int retinueID = data.retinueID;
            
                if (retinueID > 0)
                {
                    retinueIDList.Add(retinueID);
                
                
                    C_Retinue retinueDataTemp = GetRetinue(retinueID);
                    if (retinueDataTemp.specialRetinueID > 0)
                    {
                        retinueIDList.Add(retinueDataTemp.specialRetinueID);
                    }
                }
            }
        }

        return retinueIDList;
    }
    
    /// <summary>
    /// Peak battle power is DA × 10 + HP, and it is also written onto the retinue. For example, DA
    /// 500 and HP 8000 give 13000.
    /// </summary>
    public long CalculatePeakRetinueBattlePower(C_Retinue retinue)
    {
        retinue.peakBattlePower = CalculatePVPRetinueDA(retinue) * 10 + CalculatePVPRetinueHP(retinue);
        return retinue.peakBattlePower;
    }
    
    public long CalculatePeakRetinueBattlePower(int retinueID)
    {
        return CalculatePeakRetinueBattlePower(GetRetinue(retinueID));
    }


    /// <summary>
    /// A base of 100 plus the retinue's passive skill value for code 12. The dodge rate below is a
    /// base of 10 plus the value for code 13.
    /// </summary>
    public long CalculatePVPRetinueHitRate(C_Retinue retinue)
    {
        return 100 + retinue.GetPassiveSkillValue(12);
    }
    
    public long CalculatePVPRetinueDodgeRate(C_Retinue retinue)
    {
        return 10+ retinue.GetPassiveSkillValue(13);
    }
    
    
    
    /// <summary>
    /// DA = (own base + partner base + passive 104) × (1 + passive 102 % + set code 8 % + awake 9
    /// %) × (1 + PVP CR %). For example, 1000 + 0 + 100 with 20, 10 and 0 percent gives 1100 × 1.3
    /// = 1430, and a CR of 50 makes that 1430 × 1.5 = 2145.
    /// </summary>
    public long CalculatePVPRetinueDA(C_Retinue retinue)
    {
        
        long attackBouns = retinue.GetPassiveSkillValue(104);
        
        long damageBouns =retinue.GetPassiveSkillValue(102);

        long rateBouns;
        long setBouns = GetSetAttributeValue(8, retinue);

        rateBouns = retinue.GetPeakAwakeValue(9);
        // This is the player's PVP CR, so every retinue's DA grows with the player's own crit
        // attribute.
        double RateBounsPercentage = 0.01 * CalculatePVPCR();
        long selfPart = CalculateRetinueDASelf(retinue);

        long specialRetinueBouns = retinue.specialRetinueID <= 0 ? 0 : CalculateRetinueDASelf(GetRetinue(retinue.specialRetinueID));
        // The product is computed in float and double and cast to int before it is widened to
        // long.
        long finalresult = (int)((selfPart + specialRetinueBouns + attackBouns)*(1.0f +  damageBouns/100.0f + setBouns/100.0f + rateBouns/100.0f) * (1+  RateBounsPercentage));
        return finalresult;
    }
    
    /// <summary>
    /// Same shape as CalculatePVPRetinueDA using passive 103 and 101, set code 1, awake 10, and the
    /// player's PVP WR as the last multiplier.
    /// </summary>
    public long CalculatePVPRetinueHP(C_Retinue retinue)
    {
        long attackBouns = retinue.GetPassiveSkillValue(103);
        
        long damageBouns =retinue.GetPassiveSkillValue(101);

        long rateBouns = 0;
        long setBouns = GetSetAttributeValue(1, retinue);

        rateBouns = retinue.GetPeakAwakeValue(10);
        
        double RateBounsPercentage = 0.01 * CalculatePVPWR();
        
        
        long selfPart = CalculateRetinueHPSelf(retinue);
        
        //英灵关联角色属性也计算增防.
        long specialRetinueBouns = retinue.specialRetinueID <= 0 ? 0 : CalculateRetinueHPSelf(GetRetinue(retinue.specialRetinueID));
        
        long finalresult = (long)((selfPart + specialRetinueBouns + attackBouns)*(1.0f +  damageBouns/100.0f + setBouns/100.0f + rateBouns/100.0f) * (1+ RateBounsPercentage));
        
        return finalresult;
    }
    
    /// <summary>
    /// Base DA = (aptitude.y × 0.1 + aptitude.z × 0.05) × (1 + raise × 0.1 + star mark × 0.1) × (1
    /// + rank × 0.15 + resonance × 0.15) × (1 + shine × 0.2). For example, y 1000, z 400, raise 2,
    /// star mark 1, rank 1, resonance 0, shine 0 gives 120 × 1.3 × 1.15 = 179.4, which truncates to
    /// 179.
    /// </summary>
    private long CalculateRetinueDASelf(C_Retinue retinue)
    {
        const float multi1 = 0.1f;
        const float multi2 = 0.05f;
        
        Vector3 tempAptitude = HelperTools.GetRetinueTotalAptitudeForPeak(retinue);
        
        
        long finalresult = (long) ((tempAptitude.y * multi1 + tempAptitude.z * multi2) *
                                   (1.0f + retinue.raise * 0.1f + retinueStarMarkLevel * 0.1f)*
                                   (1.0f + retinue.rank * 0.15f + retinueResonanceLevel* 0.15f)* (1.0f + retinueShineLevel * 0.2f));
        return finalresult;
    }
    
    /// <summary>
    /// Same multipliers as the DA base, but the aptitude part is x × 1 + z × 0.5.
    /// </summary>
    private long CalculateRetinueHPSelf(C_Retinue retinue)
    {
        const float multi1 = 1f;
        const float multi2 = 0.5f;
        
        Vector3 tempAptitude = HelperTools.GetRetinueTotalAptitudeForPeak(retinue);
        
        long finalresult = (long)((tempAptitude.x * multi1 + tempAptitude.z * multi2) *
                                  (1.0f + retinue.raise * 0.1f + retinueStarMarkLevel * 0.1f)*
                                  (1.0f + retinue.rank * 0.15f + retinueResonanceLevel * 0.15f)* (1.0f + retinueShineLevel * 0.2f));
        return finalresult;
    }
    
    /// <summary>
    /// Rebuilds the peak formation list (mains and partners), then sums the given retinue's own set
    /// entries whose attributeType equals the raw type and whose linked retinue is in that list.
    /// </summary>
    private long GetSetAttributeValue(int type, C_Retinue retinue)
    {
        long talentSkillAttributeBonus = 0;


        List<int> retinueIDList = new List<int>();
        for (int i = 0; i < peakFormationList.Count; i++)
        {
            int retinueID = peakFormationList[i].retinueID;

            if (retinueID > 0)
            {
                retinueIDList.Add(retinueID);

                C_Retinue retinueForPeak = GetRetinue(retinueID);

                if (retinueForPeak.specialRetinueID > 0)
                {
                    retinueIDList.Add(retinueForPeak.specialRetinueID);
                }
            }
        }


        RetinueConfigManger.RetinueConfig config2 = RetinueConfigManger.GetRetinueConfig(retinue.ItemID);
        foreach (RetinueConfigManger.PeakSetInfo peakSetInfo in config2.peakSetInfoList)
        {
            if (peakSetInfo.attributeType == type && retinueIDList.Contains(peakSetInfo.retinueID))
            {
                talentSkillAttributeBonus += peakSetInfo.attributeValue;
            }
        }

        return talentSkillAttributeBonus;
    }
    
    /// <summary>
    /// Splits all weapons into worn and not worn by comparing ItemID with EquippedIDs, and sets
    /// each weapon's Equipped flag to match. GetPlayerClickEffectPrefabName depends on that flag.
    /// </summary>
    public void PrepareEquipmentInfo()
    {
        equippedWeaponList = new List<C_Weapon>();
        notEquipppedWeaponList = new List<C_Weapon>();
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            bool isEquipped = false;
            for (int j = 0; j < Weapons.EquippedIDs.Count; j++)
            {
                if (Weapons.Weapons[i].ItemID == Weapons.EquippedIDs[j])
                {
                    isEquipped = true;
                    break;
                }
            }

            if (isEquipped == true)
            {
                Weapons.Weapons[i].Equipped = true;
                equippedWeaponList.Add(Weapons.Weapons[i]);
            }
            else
            {
                Weapons.Weapons[i].Equipped = false;
                notEquipppedWeaponList.Add(Weapons.Weapons[i]);
            }
        }
    }


    //服务器里面存了3个组合
    public void PrepareExtraEquipmentInfo()
    {
        equippedWeaponListHangUp.Clear();
        equippedWeaponListPeak.Clear();
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            bool isEquippedForHangUp = false;
            bool isEquippedForPeak = false;
            for (int j = 0; j < Weapons.EquippedIDsHangUp.Count; j++)
            {
                if (Weapons.Weapons[i].ItemID == Weapons.EquippedIDsHangUp[j])
                {
                    isEquippedForHangUp = true;
                    break;
                }
            }
            
            for (int j = 0; j < Weapons.EquippedIDsPeak.Count; j++)
            {
                if (Weapons.Weapons[i].ItemID == Weapons.EquippedIDsPeak[j])
                {
                    isEquippedForPeak = true;
                    break;
                }
            }
            

            if (isEquippedForHangUp == true)
            {
                equippedWeaponListHangUp.Add(Weapons.Weapons[i]);
            }
            
            if (isEquippedForPeak == true)
            {
                equippedWeaponListPeak.Add(Weapons.Weapons[i]);
            }
        }
        
        
        Debug.LogWarning("prepareExtraEquipmentInfo");
        Debug.LogWarning("equippedWeaponListHangUp " + equippedWeaponListHangUp.Count);
        Debug.LogWarning("equippedWeaponListPeak " + equippedWeaponListPeak.Count);
        
    }

    /// <summary>
    /// Flattens every series into achieveItemDic by id. When two items share an id, the one visited
    /// later wins.
    /// </summary>
    public void RefreshAchievementInfo(C_AchievementInfo achievementInfo)
    {
        for (int i = 0; i < achievementInfo.achievementSeriesList.Count; i++)
        {
            for (int j = 0; j < achievementInfo.achievementSeriesList[i].achievementItemList.Count; j++)
            {
                C_AchievementItem tempItem =  achievementInfo.achievementSeriesList[i].achievementItemList[j];
                
                achieveItemDic[tempItem.id] = tempItem;
            }
        }
    }
    
    //记录当前随从是否Attend了战斗
    public void RefreshRetinueAttendBattleState()
    {
        //[因为只需要记录formation里的随从,把attend按钮删掉了]
        for (int i = 0; i < retinueList.Count; i++)
        {
            retinueList[i].relatedFormationID = -1;
            
            for (int j = 0; j < retinueFormationList.Count; j++)
            {
                if (retinueList[i].ItemID == retinueFormationList[j].retinueID)
                {
                    retinueList[i].relatedFormationID = retinueFormationList[j].formationID;
                    break; 
                }
            }
        }
    }

    public override string ToString()
    {
        return "ID = " + ID + " Name = " + Name + " IsMale = " + IsMale + " LV = " + Lv +
               " rebornTimes = " + rebornTimes + " Exp = " + Exp + " gold = " + Gold + " Crystal = " + Crystal +
               " Diamond = " + Diamond;
    }
	
    /// <summary>
    /// Some item IDs read account fields instead of the item bag: 13 Energy, 14 runeMana, 19
    /// talent, 24 union gold, 25 belief points, 29 warroridGold, 30 peakGold. The union and belief
    /// cases return 0 when their info is null. Other IDs return the Num of the first matching bag
    /// item, or 0 if there is none or Items is null.
    /// </summary>
    public double GetItemNum(int targetItemID)
    {
        if (targetItemID == 13)
        {
            return GameData.Instance.playerInfo.Energy;
        }
        else if (targetItemID == 14)
        {
            return GameData.Instance.playerInfo.runeMana;
        }
        else if (targetItemID == 19)
        {
            return GameData.Instance.playerInfo.talent;
        }
        else if (targetItemID == 24)//军团金币
        {
            if (GameData.Instance.playerInfo.unionInfo != null)
            {
                return GameData.Instance.playerInfo.unionInfo.unionGold;
            }
            else
            {
                return 0;
            }
        }
        else if (targetItemID == 25)//军团贡献
        {
            if (GameData.Instance.playerInfo.beliefInfo != null)
            {
                return GameData.Instance.playerInfo.beliefInfo.beliefPoint;
            }
            else
            {
                return 0;
            }
        }
        else if (targetItemID == 29)
        {
            //联盟军功
            return GameData.Instance.playerInfo.warroridGold;
        }
        else if (targetItemID == 30)
        {
            return GameData.Instance.playerInfo.peakGold;
        }
        
        if (Items != null)
        {
            for (int i = 0; i < Items.Items.Count; i++)
            {
                if (Items.Items[i].ItemID == targetItemID)
                {
                    return Items.Items[i].Num;
                }
            }
        }
        return 0;
    }




    /// <summary>
    /// Matches by ItemID. On a miss it logs an error and returns a new C_Weapon, so callers get a
    /// placeholder instead of null.
    /// </summary>
    public C_Weapon GetWeapon(int weaponId)
    {
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (Weapons.Weapons[i].ItemID == weaponId)
            {
                return Weapons.Weapons[i];
            }
        }

        Debug.LogError("GetWeapon failed NotAnyFounded weaponId = " + weaponId);

        return new C_Weapon();
    }
    
    /// <summary>
    /// Returns the last worn weapon of the type, or null if none. It reads equippedWeaponList,
    /// which PrepareEquipmentInfo fills.
    /// </summary>
    public C_Weapon GetEquippedWeaponOfTargetType(int targetType)
    {
        C_Weapon tempResult = null;
        for (int i = 0; i < equippedWeaponList.Count; i++)
        {
            if (equippedWeaponList[i].equipmentType == targetType)
            {
                tempResult = equippedWeaponList[i];
            }
        }

        return tempResult;
    }

    //获得本体上英灵主神的全部装备
    public List<C_Weapon> GetAllWeaponOnRetinue()
    {
        List<C_Weapon> returnResult = new List<C_Weapon>();
        
        
        
        List<C_Retinue> retinueList1 = new List<C_Retinue>();
        
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID >= 0)
            {
                if (retinueList[i].specialWeaponID > 0)
                {
                    returnResult.Add(GetWeapon(retinueList[i].specialWeaponID));
                }

                if (retinueList[i].specialRetinueID > 0)
                {
                    C_Retinue retinueTemp = GetRetinue(retinueList[i].specialRetinueID);
                    retinueList1.Add(retinueTemp);
                }
            }
        }

        for (int i = 0; i < retinueList1.Count; i++)
        {
            if (retinueList1[i].specialWeaponID > 0)
            {
                C_Weapon tempWeapon = GetWeapon(retinueList1[i].specialWeaponID);
                returnResult.Add(tempWeapon);
            }
        }
        
        return returnResult;
    }

    /// <summary>
    /// Same gathering as GetAllWeaponOnRetinue, but driven by occupied peakFormationList slots
    /// instead of relatedFormationID.
    /// </summary>
    public List<C_Weapon> GetAllWeaponOnPeakFormationRetinue()
    {
        List<C_Weapon> returnResult = new List<C_Weapon>();
        
        
        
        List<C_Retinue> retinueList1 = new List<C_Retinue>();

        for (int i = 0; i < peakFormationList.Count; i++)
        {
            if (peakFormationList[i].retinueID > 0)
            {
                C_Retinue retinueTemp = GetRetinue(peakFormationList[i].retinueID);
                if (retinueTemp.specialWeaponID > 0)
                {
                    returnResult.Add(GetWeapon(retinueTemp.specialWeaponID));
                }
                
                if (retinueTemp.specialRetinueID > 0)
                {
                    C_Retinue retinueSpecialTemp = GetRetinue(retinueTemp.specialRetinueID);
                    retinueList1.Add(retinueSpecialTemp);
                }
                
            }
        }
        
        for (int i = 0; i < retinueList1.Count; i++)
        {
            if (retinueList1[i].specialWeaponID > 0)
            {
                C_Weapon tempWeapon = GetWeapon(retinueList1[i].specialWeaponID);
                returnResult.Add(tempWeapon);
            }
        }
        
        return returnResult;
    }
    
    
    
    /// <summary>
    /// Linear search by ItemID. A miss logs an error and returns a new C_Retinue, which callers
    /// here tell apart by checking ItemID &gt; 0.
    /// </summary>
    public C_Retinue GetRetinue(int retinueId)
    {
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].ItemID == retinueId)
            {
                return retinueList[i];
            }
        }

        Debug.LogError("GetRetinue failed NotAnyFounded retinueId = " + retinueId);
        return new C_Retinue();
    }

    /// <summary>
    /// Returns the first retinue whose relic list holds the instance ID. A miss returns a new
    /// C_Retinue without logging.
    /// </summary>
    public C_Retinue GetRetinueContainingTargetRelicInstID(int relicInstID)
    {
        for (int countIndex = 0; countIndex < retinueList.Count; countIndex++)
        {
            for (int j = 0; j < retinueList[countIndex].relicList.Count; j++)
            {
                if (retinueList[countIndex].relicList[j] == relicInstID)
                {
                    return retinueList[countIndex];
                }
            }
        }
        return new C_Retinue();
    }
	
    //获得出战的三个阵型上，以及出现在出战随从身上的全部武器，给升级系统中的“仓库中推荐使用的装备”做准备 不包括自身装备
    public List<C_Weapon> GetAllWeaponInThreeSetAndRetinueWeapon()
    {
        List<C_Weapon> returnResult = new List<C_Weapon>();
        returnResult.AddRange(equippedWeaponList);
        returnResult.AddRange(equippedWeaponListHangUp);
        returnResult.AddRange(equippedWeaponListPeak);
        returnResult.AddRange(GetAllWeaponOnRetinue());
        return returnResult;
    }

    /// <summary>
    /// The worn set for the chosen mode plus the formation retinues' weapons. The peak set is not
    /// included.
    /// </summary>
    public List<C_Weapon> GetAllWeapon(bool useWeaponSetHang)
    {
        List<C_Weapon> returnResult = new List<C_Weapon>();
        if (useWeaponSetHang == false)
        {
            returnResult.AddRange(equippedWeaponList);
        }
        else
        {
            returnResult.AddRange(equippedWeaponListHangUp);
        }
        
        returnResult.AddRange(GetAllWeaponOnRetinue());
        return returnResult;
    }

    public List<C_Weapon> GetAllWeaponForPeak()
    {
        List<C_Weapon> returnResult = new List<C_Weapon>();
        returnResult.AddRange(equippedWeaponList);
        returnResult.AddRange(GetAllWeaponOnPeakFormationRetinue());
        return returnResult;
    }

    //获得出战的三个阵型上，获得随从的动态数据（不包括特殊随从）
    public List<C_Retinue> GetAllRetinue()
    {
        
        List<C_Retinue> returnResult = new List<C_Retinue>();
        
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID > -1)
            {
                returnResult.Add(retinueList[i]);
            }
        }
        
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID > -1 && retinueList[i].specialRetinueID > 0)
            {
                C_Retinue retinueTemp = GetRetinue(retinueList[i].specialRetinueID);
                
                if (retinueTemp.ItemID > 0)
                {
                    bool hasAdded = false;
                    for (int j = 0; j < returnResult.Count; j++)
                    {
                        if (returnResult[j].ItemID == retinueTemp.ItemID)
                        {
                            hasAdded = true;
                        }
                    }

                    if (hasAdded == false)
                    {
                        returnResult.Add(retinueTemp);    
                    }
                }
                else
                {
                    Debug.LogError("EpicFail");
                }
                
            }
        }
        
        return returnResult;
    }
    
    /// <summary>
    /// Takes the peak slots with formationID 0 to 5 and their partners when the lookup finds one.
    /// It collects every relic instance ID above 0 on them and returns the matching relics from
    /// relicPackageList, in package order.
    /// </summary>
    public List<C_Relic> GetAllActivatedRelicForRelicResonance()
    {
        
        List<int> tempRetinueIDList = new List<int>();
        List<C_RetinueFormation> currentPeakFormationList = GameData.Instance.playerInfo.peakFormationList;

        for (int i = 0; i < currentPeakFormationList.Count; i++)
        {
            C_RetinueFormation retinueFormation = currentPeakFormationList[i];
            if (retinueFormation.formationID <= 5 && retinueFormation.formationID >= 0)
            {
                tempRetinueIDList.Add(retinueFormation.retinueID);
            }
        }

        List<C_Retinue> tempRetinueListInPeakFormation = new List<C_Retinue>();
        for (int i = 0; i < tempRetinueIDList.Count; i++)
        {
            C_Retinue retinue = GetRetinue(tempRetinueIDList[i]);
            C_Retinue specialRetinue = GetRetinue(retinue.specialRetinueID);
            tempRetinueListInPeakFormation.Add(retinue);
            if (specialRetinue.ItemID > 0)
            {
                tempRetinueListInPeakFormation.Add(specialRetinue);
            }
        }

        List<int> relicInstIDList = new List<int>();
        List<C_Relic> relicList = new List<C_Relic>();
        for (int i = 0; i < tempRetinueListInPeakFormation.Count; i++)
        {
            for (int j = 0; j < tempRetinueListInPeakFormation[i].relicList.Count; j++)
            {
                if (tempRetinueListInPeakFormation[i].relicList[j] > 0)
                {
                    relicInstIDList.Add(tempRetinueListInPeakFormation[i].relicList[j]);
                }
            }
        }

        for (int i = 0; i < relicPackageList.Count; i++)
        {
            if (relicInstIDList.Contains(relicPackageList[i].instID))
            {
                relicList.Add(relicPackageList[i]);
            }
        }

        return relicList;
    }
    
    /// <summary>
    /// One entry per formation retinue that has a partner. Duplicates and placeholders from failed
    /// lookups are kept.
    /// </summary>
    public List<C_Retinue> GetAllRetinueOnRetinue()
    {
        List<C_Retinue> returnResult = new List<C_Retinue>();
        
        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID >= 0 && retinueList[i].specialRetinueID > 0)
            {
                returnResult.Add(GetRetinue(retinueList[i].specialRetinueID));
            }
        }

        return returnResult;
    }
    
    //v2.49 [变更规则], 每个随从都会有一个position的信息，优先级为post > no > main
    //0 主阵，1 补阵，2 隐随从， -1 无关随从
    public void PrepareAllRetinuePositionInfo()
    {
        //1. 重置
        for (int i = 0; i < retinueList.Count; i++)
        {
            retinueList[i].retinuePositionInfo = -1;
        }

        for (int i = 0; i < retinueList.Count; i++)
        {
            if (retinueList[i].relatedFormationID > -1)
            {
                if (retinueList[i].relatedFormationID <= 4)
                {
                    retinueList[i].retinuePositionInfo = 0;
                }
                else
                {
                    retinueList[i].retinuePositionInfo = 1;
                }
                
                if (retinueList[i].specialRetinueID > 0)
                {
                    C_Retinue retinueTemp = GetRetinue(retinueList[i].specialRetinueID);
                
                    if (retinueTemp.ItemID > 0)
                    {
                        retinueTemp.retinuePositionInfo = 2;
                    }
                    else
                    {
                        Debug.LogError("EpicFail");
                    }
                }
            }
        }
    }

    //0 主装备，1 其他
    public void PrepareAllEquipmentPositionInfo()
    {
        //1. 重置
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            Weapons.Weapons[i].equipmentPositionInfo = -1;
        }

        for (int i = 0; i < equippedWeaponList.Count; i++)
        {
            for( int j = 0; j < Weapons.Weapons.Count;j++)
            {
                if (Weapons.Weapons[j].ItemID == equippedWeaponList[i].ItemID)
                {
                    Weapons.Weapons[j].equipmentPositionInfo = 0;
                }
            }
        }

        List<C_Weapon> tempWeapons = GetAllWeaponOnRetinue();

        for (int i = 0; i < tempWeapons.Count; i++)
        {
            for( int j = 0; j < Weapons.Weapons.Count;j++)
            {
                if (Weapons.Weapons[j].ItemID == tempWeapons[i].ItemID)
                {
                    Weapons.Weapons[j].equipmentPositionInfo = 1;
                }
            }
        }
    }


    
    
    
    /// <summary>
    /// The awake-power caches for the normal and hang-up sets. They stay empty until
    /// PrepareAllActivatedAwakePowerIDList runs inside CalculateBattleInfo.
    /// </summary>
    private List<int> allActivatedAwakePowerIDListCache = new List<int>();
    private List<int> allActivatedAwakePowerIDListCacheForHang = new List<int>();
    
    /// <summary>
    /// Returns a new list copied from the chosen cache, so callers can change it without touching
    /// the cache.
    /// </summary>
    public List<int> GetAllActivatedAwakePowerIDList(bool useInfoHang)
    {
        
        List<int> allActivatedAwakePowerIDList = new List<int>();
        if (useInfoHang == false)
        {
            allActivatedAwakePowerIDList.AddRange(this.allActivatedAwakePowerIDListCache);
        }
        else
        {
            allActivatedAwakePowerIDList.AddRange(this.allActivatedAwakePowerIDListCacheForHang);
        }

        return allActivatedAwakePowerIDList;
    }

    /// <summary>
    /// A weapon or retinue with awakeLevel n activates the first n IDs of its config's
    /// awakePowerIDList. For example, level 2 with three IDs activates the first two. Weapon powers
    /// go to each set's own cache, and formation retinue powers go to both caches.
    /// </summary>
    private void PrepareAllActivatedAwakePowerIDList()
    {
        //最外面的装备加上随从的武器
        List<C_Weapon> equipmentList = GetAllWeapon(false);
        List<C_Weapon> equipmentListForHang = GetAllWeapon(true);
        //最外面的随从
        List<C_Retinue> retinueList = GetAllRetinue();
        
        List<int> allActivatedAwakePowerIDList = new List<int>();
        List<int> allActivatedAwakePowerIDListForHang = new List<int>();
        
        for (int i = 0; i < equipmentList.Count; i++)
        {
            EquipmentConfigManger.EquipmentConfig currentConfig =
                EquipmentConfigManger.GetEquipmentConfig(equipmentList[i].ItemID);
            for (int j = 0; j < currentConfig.awakePowerIDList.Count; j++)
            {
                if (j < equipmentList[i].awakeLevel)
                {
                    allActivatedAwakePowerIDList.Add((currentConfig.awakePowerIDList[j]));
                }
            }
        }
        
        for (int i = 0; i < equipmentListForHang.Count; i++)
        {
            EquipmentConfigManger.EquipmentConfig currentConfig =
                EquipmentConfigManger.GetEquipmentConfig(equipmentListForHang[i].ItemID);
            for (int j = 0; j < currentConfig.awakePowerIDList.Count; j++)
            {
                if (j < equipmentListForHang[i].awakeLevel)
                {
                    allActivatedAwakePowerIDListForHang.Add((currentConfig.awakePowerIDList[j]));
                }
            }
        }
        
        for (int i = 0; i < retinueList.Count; i++)
        {
            
            RetinueConfigManger.RetinueConfig currentConfig =
                RetinueConfigManger.GetRetinueConfig(retinueList[i].ItemID);
            for (int j = 0; j < currentConfig.awakePowerIDList.Count; j++)
            {
                if (j < retinueList[i].awakeLevel)
                {
                    allActivatedAwakePowerIDList.Add((currentConfig.awakePowerIDList[j]));
                    allActivatedAwakePowerIDListForHang.Add((currentConfig.awakePowerIDList[j]));
                }
            }
        }
        
        // Both caches are cleared and refilled together, so they always come from the same gear
        // state.
        allActivatedAwakePowerIDListCache.Clear();
        allActivatedAwakePowerIDListCache.AddRange(allActivatedAwakePowerIDList);
        
        allActivatedAwakePowerIDListCacheForHang.Clear();
        allActivatedAwakePowerIDListCacheForHang.AddRange(allActivatedAwakePowerIDListForHang);
    }

    /// <summary>
    /// The star mark, resonance and shine levels, as their popups count them. Gear is the worn set
    /// and the gear on the companions in formation, by type: the stars (raise) of the best piece of
    /// each type add up to the total star count, and the best rank of each type counts towards
    /// resonance. Companions are those in formation and their partners. A star mark level is the
    /// highest row whose total star count is reached, a resonance level the highest row whose
    /// number of pieces (companions) at its rank is reached, a shine level the highest row whose
    /// total aptitude (the sum of the table stats, as the aptitude marks count it) is reached.
    /// </summary>
    private void PrepareStarMarkAndResonanceInfo()
    {
        Dictionary<int, int> highestRaiseOfType = new Dictionary<int, int>();
        Dictionary<int, int> highestRankOfType = new Dictionary<int, int>();
        equipmentTotalApptitudeNum = 0;
        List<C_Weapon> equipmentList = GetAllWeapon(false);
        for (int i = 0; i < equipmentList.Count; i++)
        {
            C_Weapon weapon = equipmentList[i];
            int raise, rank;
            // TryGetValue leaves 0 when a type has no entry yet, so the first piece of a type sets
            // that type's raise and rank.
            highestRaiseOfType.TryGetValue(weapon.equipmentType, out raise);
            highestRankOfType.TryGetValue(weapon.equipmentType, out rank);
            highestRaiseOfType[weapon.equipmentType] = Mathf.Max(raise, weapon.raise);
            highestRankOfType[weapon.equipmentType] = Mathf.Max(rank, weapon.rank);
            equipmentTotalApptitudeNum += EquipmentConfigManger.GetEquipmentConfig(weapon.ItemID).totalAptitudeNum;
        }
        int equipmentTotalStar = 0;
        foreach (int raise in highestRaiseOfType.Values)
        {
            equipmentTotalStar += raise;
        }
        equipmentStarMarkLevel = StarMarkAndResonanceConfigManager.GetEquipmentStarConfigWithTotalStarNum(equipmentTotalStar).starMarkLevel;
        equipmentResonanceLevel = 0;
        // For example, with best ranks 3, 5 and 5 for three types, a row needing rank 5 on two
        // pieces is reached. A row needing rank 5 on three pieces is not. The highest reached
        // resonanceLevel is kept, whatever the table order.
        foreach (StarMarkAndResonanceConfigManager.EquipmentResonanceConfig config in StarMarkAndResonanceConfigManager.equipmentResonanceList)
        {
            int reached = 0;
            foreach (int rank in highestRankOfType.Values)
            {
                if (rank >= config.rankNeeded)
                {
                    reached++;
                }
            }
            if (reached >= config.equipmentNumNeeded && config.resonanceLevel > equipmentResonanceLevel)
            {
                equipmentResonanceLevel = config.resonanceLevel;
            }
        }
        equipmentShineLevel = EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude(equipmentTotalApptitudeNum).equipmentShinningLevel;

        List<C_Retinue> retinueInUseList = GetAllRetinue();
        int retinueTotalStar = 0;
        retinueTotalApptitudeNum = 0;
        for (int i = 0; i < retinueInUseList.Count; i++)
        {
            retinueTotalStar += retinueInUseList[i].raise;
            RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(retinueInUseList[i].ItemID);
            // Retinue aptitude is the sum of the config's hpMultiplier, dpsMultiplier and
            // hpsMultiplier, added for each retinue in use.
            retinueTotalApptitudeNum += config.hpMultiplier + config.dpsMultiplier + config.hpsMultiplier;
        }
        retinueStarMarkLevel = StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfigWithTotalStarNum(retinueTotalStar).starMarkLevel;
        retinueResonanceLevel = 0;
        foreach (StarMarkAndResonanceConfigManager.RetinueResonanceConfig config in StarMarkAndResonanceConfigManager.retinueResonanceList)
        {
            int reached = retinueInUseList.FindAll(retinue => retinue.rank >= config.rankNeeded).Count;
            if (reached >= config.retinueNumNeeded && config.resonanceLevel > retinueResonanceLevel)
            {
                retinueResonanceLevel = config.resonanceLevel;
            }
        }
        retinueShineLevel = RetinueConfigManger.GetRetinueShinConfigByTotalApptitude(retinueTotalApptitudeNum).shinningLevel;
    }
    
    //v2.50更变
    public void PreProccessRetinueList()
    {
        //处理辅助随从isSpecialInOtherRetinue的数据， 用于显示的时候判断位置关系
        List<C_Retinue> tempList = GameData.Instance.playerInfo.GetAllRetinueOnRetinue();
        
        for (int i = 0; i < retinueList.Count; i++)
        {
            retinueList[i].isSpecialRetinueInOtherRetinue = false;
            for (int j = 0; j < tempList.Count; j++)
            {
                if (retinueList[i].ItemID == tempList[j].ItemID)
                {
                    retinueList[i].isSpecialRetinueInOtherRetinue = true;
                }
            }
        }
    }
    
    public List<C_MysteryStoneInfo> mysteryStoneInfoList;
    
       
    //获得当前秘石信息
    public C_MysteryStoneInfo GetMysteryStoneInfo(int targetMysteryStoneID)
    {
        for (int i = 0; i < mysteryStoneInfoList.Count; i++)
        {
            if (mysteryStoneInfoList[i].id == targetMysteryStoneID)
            {
                return mysteryStoneInfoList[i];
            }
        }
        return new C_MysteryStoneInfo();
    }
    
    
    
    
    
    public List<C_SpecialStoreInfo> specialStoreInfoList = new List<C_SpecialStoreInfo>();

    //遗物(在主包裹)
    public List<C_Relic> relicPackageList = new List<C_Relic>();
    


    
    //[遗物界面所需数据]
    public C_Relic GetRelic(int inputTargetInstID)
    {
        for (int countIndex = 0; countIndex < relicPackageList.Count; countIndex++)
        {
            if (relicPackageList[countIndex].instID == inputTargetInstID)
            {
                return relicPackageList[countIndex];
            }
        }

        return null;
    }
    
    
    /// <summary>
    /// Results follow relicPackageList order, not the order of the input IDs. IDs with no relic are
    /// skipped.
    /// </summary>
    public List<C_Relic> GetRelicList(List<int> inputTargetInstIDList)
    {
        List<C_Relic> relicList = new List<C_Relic>();
        for (int countIndex = 0; countIndex < relicPackageList.Count; countIndex++)
        {
            if (inputTargetInstIDList.Contains(relicPackageList[countIndex].instID))
            {
                relicList.Add(relicPackageList[countIndex]);
            }
        }
        return relicList;
    }
    
    
    public C_RelicPalaceInfo relicPalaceInfo = new C_RelicPalaceInfo();
    
    /// <summary>
    /// Resets every relic's relatedRetinueID to 0, then sets it from each retinue's relic list. If
    /// two retinues list the same instance, the later retinue in retinueList wins.
    /// </summary>
    public void PrepareRelicInfo()
    {
        for (int i = 0; i < relicPackageList.Count; i++)
        {
            relicPackageList[i].relatedRetinueID = 0;
        }
        
        for (int countIndex = 0; countIndex < retinueList.Count; countIndex++)
        {
            C_Retinue tempRetinue = retinueList[countIndex];
            
            for (int i = 0; i < tempRetinue.relicList.Count; i++)
            {
                int currentInstID = tempRetinue.relicList[i];
                for (int j = 0; j < relicPackageList.Count; j++)
                {
                    if (relicPackageList[j].instID == currentInstID)
                    {
                        relicPackageList[j].relatedRetinueID = tempRetinue.ItemID;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the first type-1 weapon whose Equipped flag is set (PrepareEquipmentInfo sets the flag)
    /// and returns its config's click effect. "Attack_Hit" is the fallback when there is none.
    /// </summary>
    public string GetPlayerClickEffectPrefabName()
    {
        for (int i = 0; i < Weapons.Weapons.Count; i++)
        {
            if (Weapons.Weapons[i].equipmentType == 1 && Weapons.Weapons[i].Equipped == true)
            {
                EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(Weapons.Weapons[i].ItemID);

                return config.clickEffectPrefabName;
            }
        }
        return "Attack_Hit";
    }
    
    

}
