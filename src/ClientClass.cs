/*
 * Converts server protocol messages into client-side model objects, centred on
 * S2C_Build_EnterGameChar, which fills a new C_PlayerInfo section by section from the enter-game
 * message. Each section is handed to a smaller builder in this partial class, such as those for
 * retinues, weapons, cards, items, arena, talents, rules and chat. Some builders turn null or
 * empty input into defaults, placeholders or logged errors; others read nested lists directly and
 * assume they are present. Item, retinue and equipment types and set data come from static config
 * managers. Some steps depend on order, because later Prepare and Refresh calls read lists filled
 * earlier in the same method.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using UnityEngine;

using lanmetia;

public partial class ClientClass
{
    /// <summary>
    /// Builds the whole player model in one pass from the enter-game message. proto.vipMonth,
    /// proto.retinueFormation, proto.lockinfo, proto.hardstage, proto.wish and the stagehangup
    /// result are read without null checks, so the message must carry them. Besides filling the
    /// returned object, the method also records unlocked functions in
    /// GameData.Instance.functionUnlock.
    /// </summary>
    public static C_PlayerInfo S2C_Build_EnterGameChar(EnterGameCharProto proto)
    {
        #region 玩家信息

        C_PlayerInfo currentPlayerInfo = new C_PlayerInfo();

        currentPlayerInfo.ID = proto.cid;
        currentPlayerInfo.Name = proto.name;
        currentPlayerInfo.IsMale = proto.isMale;
        currentPlayerInfo.Lv = proto.lv;
        currentPlayerInfo.rebornTimes = proto.reborns;
        currentPlayerInfo.Exp = proto.exp;
        currentPlayerInfo.Icon = proto.icon;
        // Copies the honours list into an array, so later changes to the proto list do not reach
        // Honours.
        currentPlayerInfo.Honours = proto.honours.ToArray();

        currentPlayerInfo.Gold = proto.gold;
        currentPlayerInfo.Crystal = proto.crystal;
        currentPlayerInfo.Diamond = proto.diamond;
        currentPlayerInfo.Stamina = proto.stamina;
        currentPlayerInfo.Energy = proto.energy;
        currentPlayerInfo.runeMana = proto.rulemana;

        currentPlayerInfo.vipLevel = proto.viplevel;
        currentPlayerInfo.vipExp = proto.vipexp;

        currentPlayerInfo.VIPFirstCanClaim = proto.getVipFirst;
        currentPlayerInfo.VIPFirstHasClaimed = proto.getVipFirstReward;

        currentPlayerInfo.vipMonthInfoList = new List<C_VIPMonthInfo>();
        // Converts each VIP month detail, in server order, into a C_VIPMonthInfo built from its
        // id, last VIP date, last reward date and first-claim flag.
        for (int i = 0; i < proto.vipMonth.detail.Count; i++)
        {
            VipMonthDetailProto detailInfo = proto.vipMonth.detail[i];
            C_VIPMonthInfo vipInfo = new C_VIPMonthInfo(detailInfo.id, detailInfo.vipLastDate,
                detailInfo.lastRewardDate, detailInfo.getFirst);
            currentPlayerInfo.vipMonthInfoList.Add(vipInfo);
        }

        currentPlayerInfo.talent = proto.talent;
        currentPlayerInfo.arenaToken   = proto.arenaToken;
        currentPlayerInfo.damageToken  = proto.damageToken;
        currentPlayerInfo.warroridGold = proto.warriorGold;
        currentPlayerInfo.peakGold = proto.peakGold;

        //武器
        currentPlayerInfo.Weapons = S2C_Build_Weapons(proto.weapons);

        //仆从
        currentPlayerInfo.retinueList = new List<C_Retinue>();
        // Retinues with an id of 0 or less are logged and dropped. For example, ids 5, 0 and 7
        // produce a retinueList holding only 5 and 7.
        for (int i = 0; i < proto.retinues.Count; i++)
        {
            if (proto.retinues[i].id > 0)
            {
                C_Retinue retinue = S2C_Build_Retinue(proto.retinues[i]);
                currentPlayerInfo.retinueList.Add(retinue);
            }
            else
            {
                Debug.LogError("ClientClass S2C_Build_EnterGameChar server retinue ID <= 0");
            }
        }
        currentPlayerInfo.retinueFormationList = new List<C_RetinueFormation>();
        // If the server sends no formation entries, ten placeholder slots are made with
        // formationID 0 to 9 and retinueID 0, so code that indexes formations by slot still finds
        // ten entries.
        if (proto.retinueFormation.Count > 0)
        {
            for (int i = 0; i < proto.retinueFormation.Count; i++)
            {
                C_RetinueFormation retinueFormation = S2C_Build_RetinueFormation(proto.retinueFormation[i]);
                currentPlayerInfo.retinueFormationList.Add(retinueFormation);
            }
        }
        else
        {
            Debug.LogError("S2C_Build_EnterGameChar proto.retinueFormationList is empty");
            for (int i = 0; i < 10; i++)
            {
                C_RetinueFormation retinueFormation = new C_RetinueFormation();
                retinueFormation.formationID = i;
                retinueFormation.retinueID = 0;
                currentPlayerInfo.retinueFormationList.Add(retinueFormation);
            }
        }

        // Runs only after both retinueList and retinueFormationList are complete, because the
        // attend-battle state is derived from them.
        currentPlayerInfo.RefreshRetinueAttendBattleState();

        //天赋
        currentPlayerInfo.talentSystemList = new List<C_TalentSystem>();
        for (int i = 0; i < proto.talentSkillSystem.Count; i++)
        {
            currentPlayerInfo.talentSystemList.Add(S2C_Build_TalentSystem(proto.talentSkillSystem[i]));
        }

        currentPlayerInfo.talentSkillList = new List<C_TalentSkill>();
        for (int i = 0; i < proto.talentSkill.Count; i++)
        {
            currentPlayerInfo.talentSkillList.Add(S2C_Build_TalentSkill(proto.talentSkill[i]));
        }

        //战斗信息
        for (int i = 0; i < proto.challenges.Count; i++)
        {
            // The challenge id picks the target field: 1 boss battle, 2 arena, 3 secret place, 4
            // ladder, 5 goblin, 6 mine, 8 grand secret, 10 reborn-stone purchase, 12 rule buy
            // times. Other ids are ignored. If an id appears twice, the later entry overwrites the
            // earlier one.
            if (proto.challenges[i].id == 1)
            {
                currentPlayerInfo.bossBattleChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 2)
            {
                currentPlayerInfo.arenaChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 3)
            {
                currentPlayerInfo.secretPlaceChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 4)
            {
                currentPlayerInfo.ladderChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 5)
            {
                currentPlayerInfo.goblinChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 6)
            {
                currentPlayerInfo.mineChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 8)
            {
                currentPlayerInfo.grandSecretChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 10)
            {
                currentPlayerInfo.buyRebornStoneInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
            else if (proto.challenges[i].id == 12)
            {
                currentPlayerInfo.ruleBuyTimesChallengeInfo = S2C_Build_ChallengeInfo(proto.challenges[i]);
            }
        }
        //特殊Store的信息
        currentPlayerInfo.specialStoreInfoList = new List<C_SpecialStoreInfo>();
        for (int i = 0; i < proto.stores.Count; i++)
        {
            currentPlayerInfo.specialStoreInfoList.Add(S2C_BuildSpecialStoreInfo(proto.stores[i]));
        }
        //竞技场信息
        currentPlayerInfo.arenaInfo = S2C_BuildArenaInfo(proto.arena);

        //秘境信息
        currentPlayerInfo.secretPlaceInfo = S2C_BuildSecretPlaceInfo(proto.secretPlace);

        //卡片
        currentPlayerInfo.Cards = S2C_Build_Cards(proto.cards);

        //道具
        currentPlayerInfo.Items = S2C_Build_Items(proto.items);

        //关卡
        currentPlayerInfo.Stages = S2C_Build_Stages(proto.stages);
        // Stage progress is kept in two forms: the full stage list above and this brief
        // stage-state summary.
        currentPlayerInfo.StageState = S2C_Build_StageStateBrief(proto.stageState);

        //阵型
        currentPlayerInfo.Formations = S2C_Build_Formations(proto.formations);

        //每日签到
        currentPlayerInfo.ContSign = S2C_Build_ContSign(proto.contSign);

        //各种时间
        currentPlayerInfo.CurrentTime = proto.currentTime;
        currentPlayerInfo.LastStaminaUseTime = proto.lastStaminaUseTime;

        //新手引导
        currentPlayerInfo.GuideList = new List<int>();
        // When the message has no guide block, GuideList stays an empty list rather than null.
        if (proto.guide != null)
        {
            currentPlayerInfo.GuideList.AddRange(proto.guide.values);
        }

        //图鉴
        currentPlayerInfo.Handbook = S2C_Build_Handbook(proto.handbook);

        //充值信息
        currentPlayerInfo.totalRecharge = proto.totalRecharge;

        //角色最大战力
        currentPlayerInfo.maxBattlePower = HelperTools.ConstructBigDecimal(proto.maxbattlePowerBig, proto.maxbattlePower);

        currentPlayerInfo.rechargeRecordsList = new List<int>();
        // When the message has no recharge block, rechargeRecordsList stays an empty list.
        if (proto.recharge != null)
        {
            currentPlayerInfo.rechargeRecordsList.AddRange(proto.recharge.values);
        }

        //矿井信息

        currentPlayerInfo.mineInfo = S2C_BuildMineInfo(proto.miner);

        //关卡挂机信息
        currentPlayerInfo.normalStageInfo = S2C_Build_NormalStage(proto.normalstage);
        // The hang-up result must be non-null here, because the following lines copy its gold,
        // exp, kill count and items into the player's own hang-up fields.
        currentPlayerInfo.hangUpInfo = S2C_Build_HangUpInfo(proto.stagehangup);
        //挂机系统信息
        currentPlayerInfo.hangUpGold = currentPlayerInfo.hangUpInfo.gold;
        currentPlayerInfo.hangUpExp = currentPlayerInfo.hangUpInfo.exp;
        currentPlayerInfo.hangUpKilledMonsterNum = currentPlayerInfo.hangUpInfo.killMonsterNum;
        // Clears the package list before refilling it, so it holds only the item entries from this
        // message.
        currentPlayerInfo.hangUpPackageItemList.Clear();
        currentPlayerInfo.hangUpPackageItemList.AddRange(currentPlayerInfo.hangUpInfo.itemList);

        // Sorts the pending hang-up items into two counters. A config chestBoxLevel of 3 counts as
        // rare, and any other level counts as normal. For example, 2 of a level-3 chest and 5 of a
        // level-1 chest add 2 to the rare count and 5 to the normal count.
        for (int i = 0; i < currentPlayerInfo.hangUpPackageItemList.Count; i++)
        {
            ItemConfigManager.ItemConfig ic = ItemConfigManager.GetItemConfig(currentPlayerInfo.hangUpPackageItemList[i].ItemID);
            if (ic.chestBoxLevel == 3)
            {
                currentPlayerInfo.hangUpItemRareChestLevelNum += currentPlayerInfo.hangUpPackageItemList[i].Num;
            }
            else
            {
                currentPlayerInfo.hangUpItemNormalChestLevelNum += currentPlayerInfo.hangUpPackageItemList[i].Num;
            }
        }

        //各种杀怪数量的统计
        if (proto.kills != null)
        {
            // When the message has no kill statistics, monsterKillInfo keeps the value
            // C_PlayerInfo starts with.
            currentPlayerInfo.monsterKillInfo = S2C_BuildMonsterKillInfo(proto.kills);
        }


        //虚空召唤的信息
        currentPlayerInfo.bossIroIroInfo = S2C_BuildBossIroIroInfo(proto.bossInfo);

        //魔灵的信息
        currentPlayerInfo.fixSoulInfo = S2C_BuildFixSoulInfo(proto.fixsoul);
        currentPlayerInfo.soulPt      = proto.soul;

        //暗之魔窟的信息
        currentPlayerInfo.mysteryCaveInfo = S2C_Build_MysteryCaveInfo(proto.mysteryCave);

        //神秘商店信息
        currentPlayerInfo.blackMarketInfo = S2C_Build_BlackMarketInfo(proto.blackMarket);

        //符石相关
        currentPlayerInfo.mysteryStoneInfoList = new List<C_MysteryStoneInfo>();
        // A missing mystery stone block is logged, and mysteryStoneInfoList is left empty.
        if (proto.MysteryStone != null)
        {
            for (int i = 0; i < proto.MysteryStone.msInfo.Count; ++i)
            {
                currentPlayerInfo.mysteryStoneInfoList.Add(S2C_Build_MysteryStoneInfo(proto.MysteryStone.msInfo[i]));
            }
        }
        else
        {
            Debug.LogError("proto.MysteryStone == null");
        }

        //赌石相关
        currentPlayerInfo.gambleStoneMasterInfoList = new List<C_GambleStoneMasterInfo>();
        // A missing gamble stone block is logged, and the master list is left empty.
        if (proto.gambleStone != null)
        {
            for (int i = 0; i < proto.gambleStone.gsMaster.Count; ++i)
            {
                currentPlayerInfo.gambleStoneMasterInfoList.Add(S2C_BuildGambleMasterInfo(proto.gambleStone.gsMaster[i]));
            }
        }
        else
        {
            Debug.LogError("proto.gambleStone == null");
        }
        currentPlayerInfo.mysteryStoneOre = proto.mysteryStoneOriginal;
        //秘境大神信息
        if (proto.greateSecretPlaceProto != null)
        {
            // Only a present block is converted; a missing one is logged and grandSecretInfo keeps
            // its initial value.
            currentPlayerInfo.grandSecretInfo = S2C_BuildGrandSecretInfo(proto.greateSecretPlaceProto);
        }
        else
        {
            Debug.LogError("proto.greateSecretPlaceProto == null");
        }
        //悬赏信息
        if (proto.wantedInfo != null)
        {
            currentPlayerInfo.wantedInfo = S2C_Build_Wanted(proto.wantedInfo);
        }
        else
        {
            Debug.LogError("proto.wantedInfo == null");
        }

        //功能解锁信息
        for (int i = 0; i < proto.lockinfo.functions.Count; i++)
        {
            // Only entries whose flag is true are added to the global unlock set. Entries with a
            // false flag are skipped and removed from nothing.
            if (proto.lockinfo.functions[i].boolValue)
            {
                GameData.Instance.functionUnlock.AddNewFunctionUnlocked(proto.lockinfo.functions[i].intValue);
            }
        }

        //技能信息
        if (proto.skillInfo != null)
        {
            //得到全局的额外cd减少时间
            long extraCoolDownReduction = (long)(proto.skillInfo.extraCoolDownReduction);
            //技能存储的时间取存储记录时间
            currentPlayerInfo.lastTimeStoreIntoPlayerSkillInfoListForLongServerTime = proto.skillInfo.calculationTime;
            //技能时间可以从Proto解析 不需要计算
            currentPlayerInfo.playerSkillInfoList = new List<PlayerSkillInfo>();
            // Each skill entry is built with the player, its detail and the shared cooldown
            // reduction. Skill timing comes straight from the message, with calculationTime stored
            // above as the reference point. If skillInfo is null, playerSkillInfoList is not
            // reassigned.
            for (int i = 0; i < proto.skillInfo.detail.Count; i++)
            {
                currentPlayerInfo.playerSkillInfoList.Add(new PlayerSkillInfo(currentPlayerInfo, proto.skillInfo.detail[i], extraCoolDownReduction));
            }
        }
        else
        {
            Debug.LogError("proto.skillInfo == null");
        }

        //心愿数据
        currentPlayerInfo.buyWishTimes = proto.wish.chargeTimes;

        //公会信息
        currentPlayerInfo.unionInfo = S2C_Build_UnionInfo(proto.unionInfo);

        currentPlayerInfo.doubleAmountEverBoughtList = new List<int>();
        // Copies each id in diamondBought into a new list, so the player keeps its own list.
        for (int i = 0; i < proto.diamondBought.Count; i++)
        {
            currentPlayerInfo.doubleAmountEverBoughtList.Add(proto.diamondBought[i]);
        }
        //修改武器附魔
        currentPlayerInfo.tempWeaponEnchant = S2C_BuildWeaponEnchantChange(proto.enchantChange);
        // The two Prepare calls come after the weapons and the pending enchant change are
        // assigned, because they work from that equipment data.
        currentPlayerInfo.PrepareEquipmentInfo();
        currentPlayerInfo.PrepareExtraEquipmentInfo();

        #region 聊天广播相关

        // Chat history is flattened into one list of chat content responses.
        currentPlayerInfo.chatContentList = S2C_BuildChatList(proto.chatInfo);

        #endregion

        #region 找回奖励相关
        currentPlayerInfo.TDServerID = proto.TDServerID;
        currentPlayerInfo.TDPlayerID = proto.TDPlayerID;
        #endregion

        #region 本源信息
        currentPlayerInfo.rulesInfo = S2C_Build_RulesInfo(proto.rules);
        #endregion

        //信念信息
        currentPlayerInfo.beliefInfo = S2C_BuildBeliefInfo(proto.belief);

        //斩魔战
        currentPlayerInfo.hardStageBossIroIroInfo = S2C_BuildBossIroIroInfo(proto.hardstage.hardBossInfo);
        currentPlayerInfo.hardStageLastChallengeFailTime = proto.hardstage.lastChallengeFailTime;
        currentPlayerInfo.hardStageFailTimesToday = proto.hardstage.failTimesToday;

        //巅峰arena信息
        if ((proto.extraProto != null) && (proto.extraProto.peak.formation.Count > 0))
        {
            // Peak formations are appended to the existing peakFormationList without clearing it
            // first. Nothing is added when extraProto is null or its peak formation list is empty.
            for (int i = 0; i < proto.extraProto.peak.formation.Count; i++)
            {
                C_RetinueFormation retinueFormation = S2C_Build_PeakFormation(proto.extraProto.peak.formation[i]);
                currentPlayerInfo.peakFormationList.Add(retinueFormation);
            }
        }
        currentPlayerInfo.peakArenaGrading = proto.peakArenaPlayerGrade;

        //遗物信息
        currentPlayerInfo.relicPackageList.Clear();
        for (int i = 0; i < proto.relics.Count; i++)
        {
            C_Relic r = S2C_BuildRelic(proto.relics[i]);
            // Relics loaded at login are marked as not new.
            r.isNew = false;
            currentPlayerInfo.relicPackageList.Add(r);
        }
        // Runs after relicPackageList is rebuilt, because it prepares relic data from that list.
        currentPlayerInfo.PrepareRelicInfo();
        currentPlayerInfo.relicSpirit = proto.relicSpirit;
        currentPlayerInfo.relicPalaceInfo = S2C_BuildRelicPalaceInfo(proto.relicPalaceInfo);
        currentPlayerInfo.hangUpTalentPage = proto.hangupTalentPage;
        // When achievements are present, they are converted first and then passed to
        // RefreshAchievementInfo rather than assigned directly.
        if (proto.achievements != null)
        {
            currentPlayerInfo.RefreshAchievementInfo(S2C_Build_AchievementInfo(proto.achievements));
        }
        #endregion

        return currentPlayerInfo;
    }
    //构建聊天相关list
    private static List<C_ReceiveChatContentResponse> S2C_BuildChatList(List<EnterChatProto> chatInfo)
    {
        // Concatenates the entries of every chat group in order. For example, groups with 3 and 2
        // entries give one list of 5, with the first group's entries first.
        List<C_ReceiveChatContentResponse> DialogList = new List<C_ReceiveChatContentResponse>();
        foreach (var chat in chatInfo)
        {
            foreach (var detail in chat.chatInfo)
            {
                DialogList.Add(S2C_BuildChatContentResponse(detail));
            }
        }
        return DialogList;
    }

    private static C_RulesInfo S2C_Build_RulesInfo(RulesProto proto)
    {
        C_RulesInfo currentPlayerRulesInfo = new C_RulesInfo();
        // A null rules message gives an empty C_RulesInfo, whose realmLevel and rule list stay at
        // their initial values.
        if (proto != null)
        {
            currentPlayerRulesInfo.realmLevel = proto.realmLevel;
            currentPlayerRulesInfo.singleRuleInfoList = new List<C_SingleRuleInfo>();
            for (int i = 0; i < proto.detail.Count; i++)
            {
                currentPlayerRulesInfo.singleRuleInfoList.Add(S2C_BuildSingleRuleInfo(proto.detail[i]));
            }
        }

        return currentPlayerRulesInfo;
    }

    /// <summary>
    /// Copies talentIds and ownedTalentIds into separate new lists, so the rule keeps its own
    /// copies.
    /// </summary>
    private static C_SingleRuleInfo S2C_BuildSingleRuleInfo(RulesIdProto proto)
    {
        C_SingleRuleInfo info = new C_SingleRuleInfo();
        info.rule = proto.rule;
        info.level = proto.level;
        info.talentIdList = new List<int>();
        for (int i = 0; i < proto.talentIds.Count; i++)
        {
            info.talentIdList.Add(proto.talentIds[i]);
        }
        info.status = proto.status;
        info.ownedTalentedIdList = new List<int>();
        for (int i = 0; i < proto.ownedTalentIds.Count; i++)
        {
            info.ownedTalentedIdList.Add(proto.ownedTalentIds[i]);
        }

        return info;
    }


    /// <summary>
    /// Copies three top-level flags into C_PlayerExtraInfo; proto must be non-null.
    /// </summary>
    public static C_PlayerExtraInfo S2C_Build_EnterGameCharExtra(EnterGameCharExtraProto proto)
    {
        #region 玩家额外信息
        C_PlayerExtraInfo playerInfo = new C_PlayerExtraInfo();
        playerInfo.FBShared = proto.fbShared;
        playerInfo.UpdateUrl = proto.updateUrl;
        playerInfo.isAudit = proto.isAudit;
        return playerInfo;
        #endregion
    }

    /// <summary>
    /// Keeps the session and the user info JSON string exactly as received, without parsing the
    /// JSON.
    /// </summary>
    public static C_LogInUserInfo S2C_Build_LogInUserInfo(LoginUserInfoProto proto)
    {
        #region 登陆时返回的信息
        C_LogInUserInfo logInInfo = new C_LogInUserInfo();

        logInInfo.session = proto.session;
        logInInfo.userInfoJson = proto.userInfo;

        return logInInfo;
        #endregion
    }

    //仆从相关
    public static C_Retinue S2C_Build_Retinue(RetinueProto proto)
    {
        C_Retinue retinue = new C_Retinue();

        retinue.ItemID = proto.id;
        retinue.LV = proto.lv;
        retinue.Exp = proto.exp;
        // Rank and star are raised to at least 1. A server value of 0 becomes 1, and 3 stays 3.
        retinue.rank = Mathf.Max(proto.rank, 1);
        retinue.raise = Mathf.Max(proto.star, 1);
        retinue.awakeLevel = proto.awakeLevel;
        retinue.specialWeaponID = proto.specialWeaponId;
        retinue.specialRetinueID = proto.specialRetinueId;

        // runeInSlotList already has its slot count, and only slots with a matching index in
        // proto.runes are overwritten with intValue2. With 4 slots and 2 runes, slots 0 and 1 are
        // set and slots 2 and 3 keep their initial values. Runes beyond the slot count are
        // ignored.
        for (int i = 0; i < retinue.runeInSlotList.Count; i++)
        {
            if (i < proto.runes.Count)
            {
                retinue.runeInSlotList[i] = proto.runes[i].intValue2;
            }
        }

        // Hero type and set bonuses come from the retinue config looked up by the same id. The set
        // entries are copied into a new list, so the config's own list is not shared.
        RetinueConfigManger.RetinueConfig c = RetinueConfigManger.GetRetinueConfig(proto.id);
        retinue.retinueType = c.heroType;
        retinue.retinueSetInfoList = new List<RetinueConfigManger.RetinueSetInfo>();
        retinue.retinueSetInfoList.AddRange(c.retinueSetInfoList);

        retinue.runeAbility = new C_WeaponAbility();
        // Each rune stat is built by HelperTools.ConstructBigDecimal from a large-value field
        // paired with its plain field.
        retinue.runeAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
        retinue.runeAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);
        retinue.runeAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);
        retinue.runeAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);
        retinue.runeAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);
        retinue.runeAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);
        retinue.runeAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);
        retinue.runeAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);
        retinue.runeAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);
        retinue.godHoodsInfo = S2C_BuildGodHoodsInfo(proto.godhoods);
        // Builds six relic slots, all starting at 0. Each mapping's intValue1 is a 1-based slot
        // number and intValue2 is the relic placed there. For example, mapping (3, 42) sets
        // relicList[2] to 42. Slot numbers outside 1 to 6 are ignored, and the last mapping for a
        // slot wins. When relicsMapping is null, relicList is not reassigned.
        if (proto.relicsMapping != null)
        {
            retinue.relicList = new List<int>(6);
            for (int i = 0; i < 6; i++)
            {
                retinue.relicList.Add(0);
                for (int j = 0; j < proto.relicsMapping.Count; j++)
                {
                    if (proto.relicsMapping[j].intValue1 - 1 == i)
                    {
                        retinue.relicList[i] = proto.relicsMapping[j].intValue2;
                    }
                }
            }
        }

        return retinue;
    }

    public static C_RetinueFormation S2C_Build_RetinueFormation(RetinueFormationProto proto)
    {
        C_RetinueFormation retinueFormation = new C_RetinueFormation();

        retinueFormation.formationID = proto.formationId;
        retinueFormation.retinueID   = proto.retinueId;

        return retinueFormation;
    }

    /// <summary>
    /// A peak formation arrives as an int pair: the slot in intValue1 and the retinue in intValue2.
    /// </summary>
    public static C_RetinueFormation S2C_Build_PeakFormation(IntIntProto proto)
    {
        return new C_RetinueFormation()
        {
            formationID = proto.intValue1,
            retinueID = proto.intValue2
        };
    }

    public static C_ArenaRetinueInfo S2C_BuildArenaRetinueInfo(RetinueInfoProto proto)
    {
        C_ArenaRetinueInfo info = new C_ArenaRetinueInfo
        {
            formationID    = proto.formationId,
            retinueID      = proto.retinueId,
            HP             = proto.hp,
            secondDamage   = proto.secondDamage,
            pvpSkillID     = proto.pvpSkillId,
            openFlag       = proto.openFlag,
            hps            = proto.hps,
            lv             = proto.lv,
            rank           = proto.rank,
            raise          = proto.raise,
        };
        return info;
    }

    public static C_ArenaInfo S2C_BuildArenaInfo(ArenaProto proto)
    {
        C_ArenaInfo info = new C_ArenaInfo();

        info.rank = proto.rank;
        info.refreshTimes = proto.refreshTimes;
        info.buyTimes = proto.buyTimes;
        info.opponentList = new List<C_OpponentInfo>();

        for (int i = 0; i < proto.opponents.Count; i++)
        {
            info.opponentList.Add(S2C_BuildOpponentInfo(proto.opponents[i]));
        }
        info.winBattleTimes = proto.winBattles;

        // Formations are added to a list that C_ArenaInfo must already create, because this method
        // does not assign one.
        for (int i = 0; i < proto.retinueFormation.Count; i++)
        {
            info.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
        }

        info.isBattleFirst = proto.isBattleFirst;

        return info;
    }

    public static C_SecretPlaceInfo S2C_BuildSecretPlaceInfo(SecretPlaceInfoProto proto)
    {
        C_SecretPlaceInfo info = new C_SecretPlaceInfo
        {
            currentFloor = proto.currentFloor,
            preFloor     = proto.preFloor,
            highestFloor = proto.highestFloor,
            autoUpEndTime= proto.autoUpTime,
            resetTimes   = proto.resetTimes,
        };
        return info;

    }

    public static C_OpponentInfo S2C_BuildOpponentInfo(OpponentProto proto)
    {
        C_OpponentInfo info = new C_OpponentInfo();

        info.ID = proto.id;
        info.name = proto.name;
        info.level = proto.lv;
        info.isMale = proto.isMale;
        info.peakArenaGrade = proto.peakArenaGrade;
        info.retinueInfoList = new List<C_ArenaRetinueInfo>();
        // Opponent retinues with an id of 0 or less are skipped without logging.
        for (int i = 0; i < proto.retinueInfo.Count; i++)
        {
            if (proto.retinueInfo[i].retinueId > 0)
            {
                info.retinueInfoList.Add(S2C_BuildArenaRetinueInfo(proto.retinueInfo[i]));
            }
        }

        info.rank = proto.rank;
        info.battlePower = proto.battlePower;

        // Opponent combat stats are copied as plain values, without the large-number pairing used
        // for the player's own stats.
        info.baseBattleInfo = new BaseBattleInfo();
        info.baseBattleInfo.HP = proto.hp;
        info.baseBattleInfo.damageAttack = proto.clickDamage;
        info.baseBattleInfo.damageReduction = proto.reduceDamage;
        info.baseBattleInfo.dps = proto.secondDamage;
        info.baseBattleInfo.hpps = proto.recoverHp;
        info.baseBattleInfo.criticalRate = proto.CriX;
        info.baseBattleInfo.criticalDamage = proto.CriDamage;
        info.baseBattleInfo.parryRate = proto.blockX;
        info.baseBattleInfo.parryDamage = proto.blockDamage;

        info.rebornTimes = proto.reborns;
        info.isReal = proto.isReal;

        return info;
    }

    public static C_RetinueSkillInfo S2C_BuildRetinueSkillInfo(RetinueSkillProto proto)
    {
        C_RetinueSkillInfo info = new C_RetinueSkillInfo
        {
            skillID      = proto.skill,
            retinueID    = proto.retinueId,
            retinueRank  = proto.retinueRank,
        };
        return info;
    }

    //特殊的Store
    public static C_SpecialStoreInfo S2C_BuildSpecialStoreInfo(StoreInfoProto proto)
    {
        C_SpecialStoreInfo info = new C_SpecialStoreInfo();

        info.ID = proto.id;
        info.refreshTimes = proto.refreshTimes;
        info.buyTimes = proto.buyTimes;
        info.secretStoreItemList = new List<C_SecretStoreItem>();

        for (int i = 0; i < proto.items.Count; i++)
        {
            info.secretStoreItemList.Add(S2C_BuildSecretStoreItem(proto.items[i]));
        }

        return info;
    }

    public static C_ChallengeInfo S2C_Build_ChallengeInfo(ChallengeInfoProto proto)
    {
        C_ChallengeInfo info = new C_ChallengeInfo();

        info.ID = proto.id;
        info.battleTimes = proto.battleTimes;
        info.buyTimes = proto.buyTimes;
        info.totalTimes = proto.totalTimes;

        return info;
    }

    public static C_TalentSystem S2C_Build_TalentSystem(TalentSystemProto proto)
    {
        C_TalentSystem info = new C_TalentSystem();

        info.tabID = proto.tabId;
        info.isEnabled = proto.isEnabled;
        info.remainTalent = proto.remainTalent;
        info.totalTalent = proto.totalTalent;
        info.talentSkillList = new List<C_TalentSkill>();
        for (int i = 0; i < proto.talentSkills.Count; i++)
        {
            info.talentSkillList.Add(S2C_Build_TalentSkill(proto.talentSkills[i]));
        }

        return info;
    }

    public static C_TalentSkill S2C_Build_TalentSkill(TalentSkillProto proto)
    {
        C_TalentSkill info = new C_TalentSkill();

        info.ID      = proto.id;
        info.level   = proto.level;
        info.isLocked= proto.locked;

        return info;
    }

    //武器相关
    public static C_Weapons S2C_Build_Weapons(WeaponsProto proto)
    {
        C_Weapons info = new C_Weapons();

        for (int i = 0; i < proto.weapons.Count; i++)
        {
            info.Weapons.Add(S2C_Build_Weapon(proto.weapons[i]));
        }

        // equippedIds must be present. The hang-up and peak lists are filled only when
        // equippedIdsHangup is non-null, and that same check also covers equippedIdsPeak.
        for (int k = 0; k < proto.equippedIds.values.Count; k++)
        {
            info.EquippedIDs.Add(proto.equippedIds.values[k]);
        }
        if (proto.equippedIdsHangup != null)
        {
            for (int k = 0; k < proto.equippedIdsHangup.values.Count; k++)
            {
                info.EquippedIDsHangUp.Add(proto.equippedIdsHangup.values[k]);
            }

            for (int j = 0; j < proto.equippedIdsPeak.values.Count; j++)
            {
                info.EquippedIDsPeak.Add(proto.equippedIdsPeak.values[j]);
            }
        }

        return info;
    }

    public static C_WeaponInlayOneKeyResponse S2C_Build_WeaponInlayOneKey(WeaponInlayOneKeyResponseProto proto)
    {
        return new C_WeaponInlayOneKeyResponse()
        {
            weaponID = proto.weaponId,
            result   = proto.result,
            inlay1   = proto.inlay1,
            inlay2   = proto.inlay2,
            inlay3   = proto.inlay3,
            inlay4   = proto.inlay4,
            inlay5   = proto.inlay5,
            inlay6   = proto.inlay6
        };
    }

    /// <summary>
    /// A null message gives a default C_Weapon without reading any config.
    /// </summary>
    public static C_Weapon S2C_Build_Weapon(WeaponProto proto)
    {
        C_Weapon info = new C_Weapon();
        if (proto != null)
        {
            info.ItemID = proto.id;
            info.LV = proto.lv;
            info.Equipped = proto.equipped;
            info.rank = proto.rank;
            info.raise = proto.raise;
            info.awakeLevel = proto.awakeLevel;
            //宝石信息
            info.gemSlotList = new List<int>();
            // The first four inlays become gem slots 0 to 3, while inlay5 and inlay6 are stored
            // separately as the two mystery stone ids.
            info.gemSlotList.Add(proto.inlay1);
            info.gemSlotList.Add(proto.inlay2);
            info.gemSlotList.Add(proto.inlay3);
            info.gemSlotList.Add(proto.inlay4);
            info.mysteryStoneID1 = proto.inlay5;
            info.mysteryStoneID2 = proto.inlay6;
            info.gemAbility = new C_WeaponAbility();
            info.gemAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
            info.gemAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);
            info.gemAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);
            info.gemAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);
            info.gemAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);
            info.gemAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);
            info.gemAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);
            info.gemAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);
            info.gemAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);

            //装备的基本信息
            EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfig(proto.id);
            // The equipment type and name come from the config entry for the weapon id, not from
            // the message.
            info.equipmentType = equipmentConfig.itemType;
            info.name = equipmentConfig.name;

            //装备的套装信息
            info.setInfoList = new List<EquipmentConfigManger.EquipmentSetInfo>();
            for (int i = 0; i < equipmentConfig.equipmentSetInfoList.Count; i++)
            {
                info.setInfoList.Add(equipmentConfig.equipmentSetInfoList[i]);
            }

            //装备的附魔相关信息
            info.enchantInfoList = new List<C_WeaponEnchantInfo>();
            // A null enchant list leaves enchantInfoList empty.
            if (proto.enchant != null)
            {
                for (int i = 0; i < proto.enchant.Count; i++)
                {
                    info.enchantInfoList.Add(S2C_BuildEnchantInfo(proto.enchant[i]));
                }
            }

            //装备的高级属性相关信息
            info.alchemyAttribute = S2C_BuildAlchemyAttribute(proto.alchemyAttribute);
        }

        return info;
    }

    public static C_WeaponEnchantInfo S2C_BuildEnchantInfo(WeaponEnchantProto proto)
    {
        // A null enchant entry still yields an object with default fields, so the caller's list
        // keeps one entry per server entry.
        C_WeaponEnchantInfo enchantInfo = new C_WeaponEnchantInfo();
        if (proto != null)
        {
            enchantInfo.ID = proto.id;
            enchantInfo.type = proto.type;
            enchantInfo.value = proto.value;
        }
        return enchantInfo;
    }

    //卡片相关
    public static C_Cards S2C_Build_Cards(CardsProto proto)
    {
        C_Cards info = new C_Cards();

        for (int i = 0; i < proto.cards.Count; i++)
        {
            info.Cards.Add(S2C_Build_Card(proto.cards[i]));
        }
        for (int i = 0; i < proto.cardsInMarket.Count; i++)
        {
            info.CardsInMarket.Add(S2C_Build_Card(proto.cardsInMarket[i]));
        }
        info.NextCardInstanceID = proto.nextCardInstId;
        info.BestCardId         = proto.bestCardId;
        info.CardNumLimit       = proto.cardNumLimit;

        return info;
    }

    /// <summary>
    /// A null card gives a card whose ItemID is -1, with the other fields left at their defaults.
    /// </summary>
    public static C_Card S2C_Build_Card(CardProto proto)
    {
        C_Card card = new C_Card();
        if (proto  == null)
        {
            card.ItemID = -1;
            return card;
        }
        card.ItemID = proto.id;
        card.InstanceID = proto.instId;
        card.GlobalID = proto.globalId;
        card.Level = proto.level;
        card.Exp = proto.experience;
        card.AwakeTime = proto.awakeTime;
        card.HPTrain = proto.HPTrain;
        card.ATKTrain = proto.ATKTrain;
        card.DEFTrain = proto.DEFTrain;
        card.MIGTrain = proto.MIGTrain;
        card.AGITrain = proto.AGITrain;
        card.LockEndTime = proto.lockEndTime;

        return card;
    }

    //道具相关
    public static C_Items S2C_Build_Items(ItemsProto proto)
    {
        C_Items info = new C_Items();

        // An item is kept only when its count is above 0 and its resolved type is not -1. A type
        // of -1 means the config lookup below found no entry, and such items are logged and
        // dropped.
        for (int i = 0; i < proto.items.Count; i++)
        {
            C_Item tempItem = S2C_Build_Item(proto.items[i]);
            if (tempItem.Num > 0)
            {
                if (tempItem.type != -1)
                {
                    info.Items.Add(tempItem);
                }
                else
                {
                    Debug.LogWarning("Drop Item.ID = " + tempItem.ItemID);
                }
            }
        }

        return info;
    }

    public static C_Item S2C_Build_Item(ItemProto proto)
    {
        C_Item info = new C_Item();
        info.ItemID = proto.id;
        info.Num = proto.num;
        info.type = proto.type;
        // A type of 0 or less is filled from the item config. When the config entry's ID is -1,
        // the type becomes -1. For example, type 0 with a known id takes the configured itemType,
        // while an unknown id gives -1.
        if (proto.type <= 0)
        {
            ItemConfigManager.ItemConfig itemCfg = ItemConfigManager.GetItemConfig(proto.id);
            if (itemCfg.ID != -1)
            {
                info.type = ItemConfigManager.GetItemConfig(proto.id).itemType;
            }
            else
            {
                info.type = -1;
            }
        }

        return info;
    }

    /// <summary>
    /// Activity variant of the item builder: the count comes from dNum, and a null message gives a
    /// default item.
    /// </summary>
    public static C_Item S2C_Build_Item(ActivityItemProto proto)
    {
        C_Item info = new C_Item();
        if (proto != null)
        {
            info.ItemID = proto.id;
            info.Num = proto.dNum;
            info.type = proto.type;
            if (proto.type <= 0)
            {
                ItemConfigManager.ItemConfig itemCfg = ItemConfigManager.GetItemConfig(proto.id);
                if (itemCfg.ID != -1)
                {
                    info.type = ItemConfigManager.GetItemConfig(proto.id).itemType;
                }
                else
                {
                    info.type = -1;
                }
            }
        }

        return info;
    }

    /// <summary>
    /// Copies each store slot field as sent, including the relic details. Unlike the item builders,
    /// no config lookup happens here.
    /// </summary>
    public static C_SecretStoreItem S2C_BuildSecretStoreItem(RefreshItemProto proto)
    {
        C_SecretStoreItem info = new C_SecretStoreItem();
        info.storeItemID = proto.id;
        info.num = proto.num;
        info.type = proto.type;
        info.relatedItemID = proto.itemId;
        info.costType = proto.costType;
        info.isSold = proto.isSold;
        info.cost   = proto.cost;
        info.relicPosition = proto.relicPos;
        info.relicStar = proto.relicStar;
        info.relicType = proto.relicType;
        info.relicPrice = proto.relicPrice;
        info.relicRank = proto.relicRank;
        return info;
    }
}
