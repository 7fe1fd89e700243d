/*
 * Turns server messages from the lanmetia proto types into the client's C_ model objects for
 * events, card recruiting, survival and skill battles, chat, times targets, damage ladders,
 * rankings, purchases, secret places, stores, mining, melting, rebirth, idle rewards, the black
 * market, friends and wanted bosses. Each static builder creates a new target object, copies
 * scalar fields across (often under a different name), and hands nested messages to other builders
 * such as S2C_Build_Item, S2C_Build_Reward or the ones defined here. Composite builders call the
 * smaller ones, for example rank lists call S2C_BuildRankListResponseDetail and relations call
 * S2C_Build_BriefPlayers. None of these methods keeps state between calls, so they can run in any
 * order.
 */
using System.Collections.Generic;

public partial class ClientClass
{
    /// <summary>
    /// Copies the goblin event start reply field by field; proto.GoldRatio is the only source field
    /// here with a capitalised name and lands in goldRatio.
    /// </summary>
    public static C_EventGoblinStartResponse S2C_BuildEventGoblinStartResponse(lanmetia.EventGBLStartResponseProto proto)
    {
        C_EventGoblinStartResponse c2S_Message = new C_EventGoblinStartResponse();
        c2S_Message.result = proto.result;
        c2S_Message.battleTimes = proto.battleTimes;
        c2S_Message.goldRatio = proto.GoldRatio;
        c2S_Message.timeAllowed = proto.timeAllowed;
        return c2S_Message;
    }

    /// <summary>
    /// Builds the card bag view: scalar fields are copied directly, and each reward entry and the
    /// optional week card go through S2C_BuildDrawCardReward.
    /// </summary>
    public static C_CardBagDetail S2C_BuildCardBagDetail(lanmetia.CardBagDetailProto proto)
    {
        C_CardBagDetail c2S_Message = new C_CardBagDetail();
        c2S_Message.cardType = proto.cardType;
        c2S_Message.cardName = proto.cardName;
        c2S_Message.cardDescription = proto.cardDescription;
        // A fresh list is always allocated, so an empty proto.reward yields an empty
        // drawCardRewardList rather than a null one.
        c2S_Message.drawCardRewardList = new List<C_DrawCardReward>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            c2S_Message.drawCardRewardList.Add(S2C_BuildDrawCardReward(proto.reward[i]));
        }
        // The week card is optional on the wire; when it is null, weekCard keeps whatever value a
        // new C_CardBagDetail starts with.
        if (proto.weekCard != null)
        {
            c2S_Message.weekCard = S2C_BuildDrawCardReward(proto.weekCard);
        }
        c2S_Message.lastRecruitTime = proto.lastRecruitTime;
        c2S_Message.freeRecruitTimes = proto.freeRecruitTimes;
        c2S_Message.vipLevel = proto.vipLevel;
        c2S_Message.consumeType = proto.consumeType;
        c2S_Message.consumeOneTime = proto.consumeOneTime;
        c2S_Message.consumeTenTimes = proto.consumeTenTimes;
        c2S_Message.sureTimes = proto.sureTimes;
        return c2S_Message;
    }

    /// <summary>
    /// The proto's countDown and rank are renamed to countDownTime and curRank; each reward item is
    /// converted through S2C_Build_Item in proto order.
    /// </summary>
    public static C_SurvivorEnterResponse S2C_BuildSurvivorEnterResponse(lanmetia.SurvivalProto proto)
    {
        C_SurvivorEnterResponse c2S_Message = new C_SurvivorEnterResponse();
        c2S_Message.countDownTime = proto.countDown;
        c2S_Message.curRank = proto.rank;
        c2S_Message.highestLevel = proto.highestLevel;
        c2S_Message.highestSurvivalTime = proto.highestSurvivalTime;
        c2S_Message.resetTimes = proto.resetTimes;
        c2S_Message.reward = new List<C_Item>();
        foreach (lanmetia.ItemProto item in proto.reward)
        {
            c2S_Message.reward.Add(S2C_Build_Item(item));
        }
        return c2S_Message;
    }

    /// <summary>
    /// Only the result code is always copied; the boss wave is built only when the result equals
    /// Enum_SurvivorTrialBeginResult.Success.
    /// </summary>
    public static C_SurvivorTrialBeginResponse S2C_BuildSurvivorTrialBeginResponse(lanmetia.SurvivalBattleBeginResponseProto proto)
    {
        C_SurvivorTrialBeginResponse c2S_Message = new C_SurvivorTrialBeginResponse();
        c2S_Message.result = proto.result;
        // On any other result wave keeps its default value, so callers should check result before
        // reading wave.
        if (proto.result == (int)Enum_SurvivorTrialBeginResult.Success)
        {
            c2S_Message.wave = S2C_BuildSurvivorWaveInfo(proto.bossInfo);
        }
        return c2S_Message;
    }

    /// <summary>
    /// Unlike the begin reply, this does not look at result: wave is filled whenever the server
    /// sent a next boss, and keeps its default otherwise.
    /// </summary>
    public static C_SurvivorTrialEndResponse S2C_BuildSurvivorTrialEndResponse(lanmetia.SurvivalBattleEndResponseProto proto)
    {
        C_SurvivorTrialEndResponse c2S_Message = new C_SurvivorTrialEndResponse();
        c2S_Message.result = proto.result;
        if (proto.nextBossInfo != null)
        {
            c2S_Message.wave = S2C_BuildSurvivorWaveInfo(proto.nextBossInfo);
        }
        return c2S_Message;
    }

    /// <summary>
    /// Shared by both trial replies above. It renames fields on the way: id becomes waveID,
    /// bossDifficult becomes difficulty, and altarType becomes altarID.
    /// </summary>
    public static C_SurvivorWaveInfo S2C_BuildSurvivorWaveInfo(lanmetia.SurvivalBossProto proto)
    {
        C_SurvivorWaveInfo c2S_Message = new C_SurvivorWaveInfo();
        c2S_Message.waveID = proto.id;
        c2S_Message.bossID = proto.bossId;
        c2S_Message.prefixID = proto.prefixId;
        c2S_Message.addSkillID = proto.addSkillId;
        c2S_Message.difficulty = proto.bossDifficult; 
        c2S_Message.altarID = proto.altarType;
        return c2S_Message;
    }

    /// <summary>
    /// Copies the skill battle entry state and converts every reward item; an empty reward list
    /// gives an empty, non-null list.
    /// </summary>
    public static C_SkillBattleEnterResponse S2C_BuildSkillBattleEnterResponse(lanmetia.SkillProto proto)
    {
        C_SkillBattleEnterResponse c2S_Message = new C_SkillBattleEnterResponse();
        c2S_Message.hitNum = proto.hitNum;
        c2S_Message.damage = proto.damage;
        c2S_Message.curRank = proto.curRank;
        c2S_Message.reward = new List<C_Item>();
        foreach (lanmetia.ItemProto item in proto.reward)
        {
            c2S_Message.reward.Add(S2C_Build_Item(item));
        }
        return c2S_Message;
    }

    /// <summary>
    /// Each boss entry goes through S2C_Build_SkillBoss in the order the server sent them.
    /// </summary>
    public static C_SkillBattleBeginResponse S2C_BuildSkillBattleStartResponse(lanmetia.SkillBattleBeginResponseProto proto)
    {
        C_SkillBattleBeginResponse c2S_Message = new C_SkillBattleBeginResponse();
        c2S_Message.result = proto.result;
        c2S_Message.bossInfo = new List<SkillBossInfo>();
        foreach (lanmetia.SkillBossInfoProto info in proto.bossInfo)
        {
            c2S_Message.bossInfo.Add(S2C_Build_SkillBoss(info));
        }
        return c2S_Message;
    }

    public static C_SkillBattleEndResponse S2C_BuildSkillBattleEndResponse(lanmetia.SkillBattleEndResponseProto proto)
    {
        C_SkillBattleEndResponse c2S_Message = new C_SkillBattleEndResponse();
        c2S_Message.result = proto.result;
        c2S_Message.damage = proto.damage;
        c2S_Message.rank = proto.rank;
        return c2S_Message;
    }

    /// <summary>
    /// Plain copy of one received chat line; no field is changed or checked.
    /// </summary>
    public static C_ReceiveChatContentResponse S2C_BuildChatContentResponse(lanmetia.ChatProto proto)
    {
        C_ReceiveChatContentResponse c2S_Message = new C_ReceiveChatContentResponse();
        c2S_Message.tabId = proto.tabId;
        c2S_Message.playerName = proto.playerName;
        c2S_Message.content = proto.content;
        c2S_Message.sendTime = proto.sendTime;
        c2S_Message.playerId = proto.playerId;
        return c2S_Message;
    }

    public static C_SendChatResponse S2C_BuildChatResultResponse(lanmetia.SendChatResponseProto proto)
    {
        C_SendChatResponse c2S_Message = new C_SendChatResponse();
        c2S_Message.result = proto.result;
        return c2S_Message;
    }

    /// <summary>
    /// Builds the three target groups (peak, personal, server) in that order, and each entry goes
    /// through S2C_BuildTimesTargetItem; an empty proto group gives an empty list.
    /// </summary>
    public static C_TimesTargetInfo S2C_BuildTimesTargetInfo(lanmetia.TimesTargetInfoProto proto)
    {
        C_TimesTargetInfo c2S_Message = new C_TimesTargetInfo();
        c2S_Message.peakItemList = new List<C_TimesTargetItem>();
        for (int i = 0; i < proto.peakItem.Count; i++)
        {
            c2S_Message.peakItemList.Add(S2C_BuildTimesTargetItem(proto.peakItem[i]));
        }
        c2S_Message.personalItemList = new List<C_TimesTargetItem>();
        for (int i = 0; i < proto.personalItem.Count; i++)
        {
            c2S_Message.personalItemList.Add(S2C_BuildTimesTargetItem(proto.personalItem[i]));
        }
        c2S_Message.serverItemList = new List<C_TimesTargetItem>();
        for (int i = 0; i < proto.serverItem.Count; i++)
        {
            c2S_Message.serverItemList.Add(S2C_BuildTimesTargetItem(proto.serverItem[i]));
        }
        return c2S_Message;
    }

    /// <summary>
    /// The proto's desc lands in description and peakId in peakID; the reward is converted by
    /// S2C_Build_Reward without a null check here.
    /// </summary>
    public static C_TimesTargetItem S2C_BuildTimesTargetItem(lanmetia.TimesTargetItemProto proto)
    {
        C_TimesTargetItem c2S_Message = new C_TimesTargetItem();
        c2S_Message.id = proto.id;
        c2S_Message.description = proto.desc;
        c2S_Message.type = proto.type;
        c2S_Message.maxNum = proto.maxNum;
        c2S_Message.currentNum = proto.currentNum;
        c2S_Message.achieved = proto.achieved;
        c2S_Message.gotten = proto.gotten;
        c2S_Message.peakName = proto.peakName;
        c2S_Message.rewardItem = S2C_Build_Reward(proto.reward);
        c2S_Message.peakID = proto.peakId;
        return c2S_Message;
    }

    /// <summary>
    /// Same three-list layout as S2C_BuildTimesTargetInfo, but it produces a C_TimesTargetReach; a
    /// change to one builder's group handling usually needs the same change in the other.
    /// </summary>
    public static C_TimesTargetReach S2C_BuildTimesTargetReach(lanmetia.TimesTargetReachProto proto)
    {
        C_TimesTargetReach c2S_Message = new C_TimesTargetReach();
        c2S_Message.peakItemList = new List<C_TimesTargetItem>();
        for (int i = 0; i < proto.peakItem.Count; i++)
        {
            c2S_Message.peakItemList.Add(S2C_BuildTimesTargetItem(proto.peakItem[i]));
        }
        c2S_Message.personalItemList = new List<C_TimesTargetItem>();
        for (int i = 0; i < proto.personalItem.Count; i++)
        {
            c2S_Message.personalItemList.Add(S2C_BuildTimesTargetItem(proto.personalItem[i]));
        }
        c2S_Message.serverItemList = new List<C_TimesTargetItem>();
        for (int i = 0; i < proto.serverItem.Count; i++)
        {
            c2S_Message.serverItemList.Add(S2C_BuildTimesTargetItem(proto.serverItem[i]));
        }
        return c2S_Message;
    }

    /// <summary>
    /// Straight copy of the summary fields, including the three rate values, without converting
    /// them.
    /// </summary>
    public static C_TimesBriefInfo S2C_BuildTimesBriefInfo(lanmetia.TimesInfoProto proto)
    {
        C_TimesBriefInfo c2S_Message = new C_TimesBriefInfo();
        c2S_Message.id = proto.id;
        c2S_Message.name = proto.name;
        c2S_Message.tab = proto.tab;
        c2S_Message.desc = proto.desc;
        c2S_Message.leftDay = proto.leftDay;
        c2S_Message.rate1 = proto.rate1;
        c2S_Message.rate2 = proto.rate2;
        c2S_Message.rate3 = proto.rate3;
        return c2S_Message;
    }

    /// <summary>
    /// Copies result, type and id, and converts the granted reward through S2C_Build_Reward.
    /// </summary>
    public static C_TimesGetReward S2C_BuildTimesTargetGetReward(lanmetia.TimesGetRewardProto proto)
    {
        C_TimesGetReward c2S_Message = new C_TimesGetReward();
        c2S_Message.result = proto.result;
        c2S_Message.type = proto.type;
        c2S_Message.id = proto.id;
        c2S_Message.reward = S2C_Build_Reward(proto.reward);
        return c2S_Message;
    }

    /// <summary>
    /// Damage ladder entry state; bossId is stored as bossID and the rest is copied unchanged.
    /// </summary>
    public static C_DamageLadderEnterResponse S2C_BuildDamageLadderEnterResponse(lanmetia.EventDamageEnterResponseProto proto)
    {
        C_DamageLadderEnterResponse c2S_Message = new C_DamageLadderEnterResponse();
        c2S_Message.result = proto.result;
        c2S_Message.bossID = proto.bossId;
        c2S_Message.damage = proto.damage;
        c2S_Message.rank = proto.rank;
        return c2S_Message;
    }

    public static C_DamageLadderStartResponse S2C_BuildDamageLadderStartResponse(lanmetia.EventDamageStartResponseProto proto)
    {
        C_DamageLadderStartResponse c2S_Message = new C_DamageLadderStartResponse();
        c2S_Message.result = proto.result;
        c2S_Message.battleTimes = proto.battleTimes;
        c2S_Message.timeAllowed = proto.timeAllowed;
        return c2S_Message;
    }

    public static C_DamageLadderEndResponse S2C_BuildDamageLadderEndResponse(lanmetia.EventDamageEndResponseProto proto)
    {
        C_DamageLadderEndResponse c2S_Message = new C_DamageLadderEndResponse();
        c2S_Message.result = proto.result;
        c2S_Message.damage = proto.damage;
        c2S_Message.rank = proto.rank;
        return c2S_Message;
    }

    /// <summary>
    /// Builds a ranking page. totalPlayerNum comes from the server total and is not affected by the
    /// filter below.
    /// </summary>
    public static C_RankListResponse S2C_BuildRankListResponse(lanmetia.RankListResponseProto proto)
    {
        C_RankListResponse c2S_Message = new C_RankListResponse();
        c2S_Message.rankType = proto.rankType;
        c2S_Message.rankListDetailList = new List<C_RankListResponseDetail>();

        c2S_Message.totalPlayerNum = proto.totalNum;
        // Entries whose playerId is 0 are dropped. For example, three details with player ids 7, 0
        // and 9 give a two-entry list, while totalPlayerNum still shows the server's totalNum.
        for (int i = 0; i < proto.detail.Count; i++)
        {
            if (proto.detail[i].playerId != 0)
                c2S_Message.rankListDetailList.Add(S2C_BuildRankListResponseDetail(proto.detail[i]));
        }
        return c2S_Message;
    }

    /// <summary>
    /// Month card purchase reply; DueDate, MoneyMinus and diamandGet keep the proto's spelling and
    /// casing.
    /// </summary>
    public static C_BuyMonthCardResponse S2C_BuildBuyMonthCardResponse(lanmetia.BuyMonthCardResponseProto proto)
    {
        C_BuyMonthCardResponse c2S_Message = new C_BuyMonthCardResponse();
        c2S_Message.result = proto.result;
        c2S_Message.id = proto.id;
        c2S_Message.DueDate = proto.DueDate;
        c2S_Message.MoneyMinus = proto.MoneyMinus;
        c2S_Message.isFirst = proto.isFirst;
        c2S_Message.diamandGet = proto.diamandGet;
        return c2S_Message;
    }

    /// <summary>
    /// The proto's amount, MoneyMinus, isFirst and diamandGet are copied as they are.
    /// </summary>
    public static C_BuyDiamandResponse S2C_BuildBuyDiamondResponse(lanmetia.BuyDiamandResponseProto proto)
    {
        C_BuyDiamandResponse c2S_Message = new C_BuyDiamandResponse();
        c2S_Message.result = proto.result;
        c2S_Message.amount = proto.amount;
        c2S_Message.MoneyMinus = proto.MoneyMinus;
        c2S_Message.isFirst = proto.isFirst;
        c2S_Message.diamandGet = proto.diamandGet;
        return c2S_Message;
    }

    public static C_VIPExpChange S2C_BuildVIPExpChangeResponse(lanmetia.VipExpChangeProto proto)
    {
        C_VIPExpChange c2S_Message = new C_VIPExpChange();
        c2S_Message.vipLevel = proto.vipLevel;
        c2S_Message.vipExp = proto.vipExp;
        c2S_Message.increaseExp = proto.increaseExp;
        return c2S_Message;
    }

    /// <summary>
    /// Converts every first-recharge reward item in order; an empty proto list gives an empty
    /// rewardItemList.
    /// </summary>
    public static C_FirstRechargeReward S2C_BuildFirstChargeRewardResponse(lanmetia.FirstRewardProto proto)
    {
        C_FirstRechargeReward c2S_Message = new C_FirstRechargeReward();
        c2S_Message.result = proto.result;
        c2S_Message.rewardItemList = new List<C_Item>();
        for (int i = 0; i < proto.rewardItem.Count; i++)
        {
            c2S_Message.rewardItemList.Add(S2C_Build_Item(proto.rewardItem[i]));
        }
        return c2S_Message;
    }

    /// <summary>
    /// One ranking row. Values are mostly copied, but the server label and the two large numbers
    /// are derived.
    /// </summary>
    public static C_RankListResponseDetail S2C_BuildRankListResponseDetail(lanmetia.RankListResponseDetailProto proto)
    {
        C_RankListResponseDetail c2S_Message = new C_RankListResponseDetail();
        c2S_Message.rank = proto.rank;
        c2S_Message.playerID = proto.playerId;
        // The numeric server id is turned into a label with an "S" prefix, so serverId 12 becomes
        // "S12".
        c2S_Message.serverName = "S" + proto.serverId;
        c2S_Message.playerName = proto.playerName;
        c2S_Message.playerLevel = proto.playerLevel;
        c2S_Message.playerIcon = proto.playerIcon;
        c2S_Message.reborns = proto.reborns;
        c2S_Message.hitNum = proto.hitNum;
        c2S_Message.peakArenaGrade = proto.peakArenaGrade;
        // Damage and battle power each arrive as a pair of fields, one suffixed Big;
        // HelperTools.ConstructBigDecimal combines the pair into one value.
        c2S_Message.damage = HelperTools.ConstructBigDecimal(proto.damageBig, proto.damage);
        c2S_Message.battlePower = HelperTools.ConstructBigDecimal(proto.battlePowerBig, proto.battlePower);
        // Retinue entries are converted one by one, and proto.item goes through S2C_Build_Reward
        // into rewardItems.
        c2S_Message.arenaRetinueInfoList = new List<C_ArenaRetinueInfo>();
        for (int i = 0; i < proto.retinueInfo.Count; i++)
        {
            c2S_Message.arenaRetinueInfoList.Add(S2C_BuildArenaRetinueInfo(proto.retinueInfo[i]));
        }
        c2S_Message.rewardItems = S2C_Build_Reward(proto.item);
        c2S_Message.isMale = proto.isMale;
        return c2S_Message;
    }

    /// <summary>
    /// Secret place fight start reply: floor, energy and the item list, with each item converted by
    /// S2C_Build_Item.
    /// </summary>
    public static C_BeginSecretPlaceFightResponse S2C_BuildSecretPlaceFightResponse(lanmetia.BeginSecretPlaceFightResponseProto proto)
    {
        C_BeginSecretPlaceFightResponse c2S_Message = new C_BeginSecretPlaceFightResponse();
        c2S_Message.result = proto.result;
        c2S_Message.currentFloor = proto.currentFloor;
        c2S_Message.energy = proto.energy;
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        return c2S_Message;
    }

    /// <summary>
    /// Same layout as the start reply but with nextFloor, and highestFloor is set after the items.
    /// </summary>
    public static C_EndSecretPlaceResponse S2C_BuildEndSecretPlaceResponse(lanmetia.EndSecretPlaceFightResponseProto proto)
    {
        C_EndSecretPlaceResponse c2S_Message = new C_EndSecretPlaceResponse();
        c2S_Message.result = proto.result;
        c2S_Message.nextFloor = proto.nextFloor;
        c2S_Message.energy = proto.energy;
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }

        c2S_Message.highestFloor = proto.highestFloor;
        return c2S_Message;
    }

    /// <summary>
    /// Only result and battleTimes are carried over.
    /// </summary>
    public static C_ResetResponse S2C_BuildResetResponse(lanmetia.ResetResponseProto proto)
    {
        C_ResetResponse c2S_Message = new C_ResetResponse();
        c2S_Message.result = proto.result;
        c2S_Message.battleTimes = proto.battleTimes;

        return c2S_Message;
    }

    /// <summary>
    /// Auto-climb start reply; it copies the floors and energy and converts each item.
    /// </summary>
    public static C_BeginAutoUpResponse S2C_BuildBeginAutoUpResponse(lanmetia.BeginAutoUpResponseProto proto)
    {
        C_BeginAutoUpResponse c2S_Message = new C_BeginAutoUpResponse();
        c2S_Message.result = proto.result;

        c2S_Message.highestFloor = proto.highestFloor;
        c2S_Message.energy = proto.energy;
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        c2S_Message.nextFloor = proto.nextFloor;


        return c2S_Message;
    }

    /// <summary>
    /// Auto-climb end reply; unlike the start reply it has no highestFloor.
    /// </summary>
    public static C_EndAutoUpResponse S2C_BuildEndAutoUpResponse(lanmetia.EndAutoUpResponseProto proto)
    {
        C_EndAutoUpResponse c2S_Message = new C_EndAutoUpResponse();
        c2S_Message.result = proto.result;
        c2S_Message.energy = proto.energy;
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        c2S_Message.nextFloor = proto.nextFloor;
        return c2S_Message;
    }

    /// <summary>
    /// Personal rank change: type, rank and value are copied unchanged.
    /// </summary>
    public static C_RankChange S2C_BuildRankChange(lanmetia.RankPersonProto proto)
    {
        C_RankChange c2S_Message = new C_RankChange();
        c2S_Message.type = proto.type;
        c2S_Message.rank = proto.rank;
        c2S_Message.value = proto.value;
        return c2S_Message;
    }

    /// <summary>
    /// Converts every refreshed store entry through S2C_BuildSecretStoreItem; storeId is stored as
    /// storeID.
    /// </summary>
    public static C_SecretStoreRefreshResponse S2C_BuildSecretStoreRefreshResponse(lanmetia.StoreRefreshResponseProto proto)
    {
        C_SecretStoreRefreshResponse c2S_Message = new C_SecretStoreRefreshResponse();
        c2S_Message.result = proto.result;
        c2S_Message.storeID = proto.storeId;
        c2S_Message.secretStoreItemList = new List<C_SecretStoreItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            c2S_Message.secretStoreItemList.Add(S2C_BuildSecretStoreItem(proto.item[i]));
        }

        return c2S_Message;
    }
    /// <summary>
    /// The proto's id becomes storeItemID and getRelicId becomes getRelicID.
    /// </summary>
    public static C_SecretStoreBuyItemResponse S2C_BuildSecretStoreBuyItemResponse(lanmetia.StoreBuyItemResponseProto proto)
    {
        C_SecretStoreBuyItemResponse c2S_Message = new C_SecretStoreBuyItemResponse();
        c2S_Message.result = proto.result;
        c2S_Message.storeID = proto.storeId;
        c2S_Message.storeItemID = proto.id;
        c2S_Message.getRelicID = proto.getRelicId;
        return c2S_Message;
    }
    /// <summary>
    /// This is the only builder in this file that accepts a null proto; it then returns a default
    /// C_MineInfo instead of throwing.
    /// </summary>
    public static C_MineInfo S2C_BuildMineInfo(lanmetia.MinerProto proto)
    {
        C_MineInfo c2S_Message = new C_MineInfo();
        if (proto == null)
        {
            return c2S_Message;
        }
        c2S_Message.level = proto.level;
        c2S_Message.mineTimes = proto.mineTimes;
        // The proto's totalTimes is stored in todayMineTimes.
        c2S_Message.todayMineTimes = proto.totalTimes;
        return c2S_Message;
    }
    /// <summary>
    /// Mining reply; accumulateTimes is stored as accumulatedTimes, and each mining detail goes
    /// through S2C_BuildMineDetail.
    /// </summary>
    public static C_MineResponse S2C_BuildMineResponse(lanmetia.MineResponseProto proto)
    {
        C_MineResponse c2S_Message = new C_MineResponse();
        c2S_Message.result = proto.result;
        c2S_Message.mineTimes = proto.mineTimes;
        c2S_Message.gold = proto.gold;
        c2S_Message.level = proto.level;
        c2S_Message.accumulatedTimes = proto.accumulateTimes;
        c2S_Message.mineDetailList = new List<C_MineDetail>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            c2S_Message.mineDetailList.Add(S2C_BuildMineDetail(proto.detail[i]));
        }
        return c2S_Message;
    }
    /// <summary>
    /// Manual miner reset reply: only result and battleTimes.
    /// </summary>
    public static C_ResetMinerResponse S2C_BuildMineManulRest(lanmetia.ResetMinerResponseProto proto)
    {
        C_ResetMinerResponse c2S_Message = new C_ResetMinerResponse();
        c2S_Message.result = proto.result;
        c2S_Message.battleTimes = proto.battleTimes;
        return c2S_Message;
    }
    /// <summary>
    /// One mining result with its time, crit and luck values plus the items it yielded.
    /// </summary>
    public static C_MineDetail S2C_BuildMineDetail(lanmetia.MineDetailProto proto)
    {
        C_MineDetail c2S_Message = new C_MineDetail();
        c2S_Message.time = proto.time;
        c2S_Message.critValue = proto.critValue;
        c2S_Message.luckValue = proto.luckValue;
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        return c2S_Message;
    }
    /// <summary>
    /// Builds the melt reply in two passes: first convert all items, then overwrite the energy and
    /// rune mana counts with the totals the server sent separately.
    /// </summary>
    public static C_MeltResponse S2C_BuildMeltREsponse(lanmetia.MeltResponseProto proto)
    {
        C_MeltResponse c2S_Message = new C_MeltResponse();
        c2S_Message.result = proto.result;
        c2S_Message.itemList = new List<C_Item>();
        // Logs how many kinds of item the melt produced before the loop runs.
        UnityEngine.Debug.Log("熔炼获得种类：" + proto.items.Count);
        for (int i = 0; i < proto.items.Count; i++)
        {

            // Writes each item's id, num and type to the Unity log before it is converted.
            UnityEngine.Debug.LogError("proto.items[i] id = " + proto.items[i].id + " num = " + proto.items[i].num + " type = " + proto.items[i].type);

            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));

        }




        // Runs only after the list is complete, because it rewrites converted items. When
        // proto.energy is positive, every item typed Enum_ItemType.Energy gets Num set to that
        // value. For example, an energy item built with 5 and proto.energy of 30 ends with Num 30.
        // A zero energy total leaves the built counts as they were.
        if (proto.energy > 0)
        {
            for (int i = 0; i < c2S_Message.itemList.Count; i++)
            {
                if (c2S_Message.itemList[i].type == (int)Enum_ItemType.Energy)
                {
                    c2S_Message.itemList[i].Num = proto.energy;
                }
            }
        }

        // Same override for items typed Enum_ItemType.Rulemana, using proto.rulemana. If several
        // items share the type, each one gets the same total.
        if (proto.rulemana > 0)
        {
            for (int i = 0; i < c2S_Message.itemList.Count; i++)
            {
                if (c2S_Message.itemList[i].type == (int)Enum_ItemType.Rulemana)
                {
                    c2S_Message.itemList[i].Num = proto.rulemana;
                }
            }
        }
        return c2S_Message;
    }

    /// <summary>
    /// Rebirth reply: the consumed entries go to rebirthItemList and the new items to getItemList.
    /// The proto's rulemana is stored as runeMana.
    /// </summary>
    public static C_RebirthResponse S2C_BuildRebirthResponse(lanmetia.RebirthResponseProto proto)
    {
        C_RebirthResponse c2S_Message = new C_RebirthResponse();
        c2S_Message.result = proto.result;
        c2S_Message.rebirthItemList = new List<C_RebirthItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.rebirthItemList.Add(S2C_BuildRebirthItem(proto.items[i]));
        }
        c2S_Message.getItemList = new List<C_Item>();

        for (int i = 0; i < proto.newItems.Count; i++)
        {
            c2S_Message.getItemList.Add(S2C_Build_Item(proto.newItems[i]));
        }

        c2S_Message.gold = proto.gold;
        c2S_Message.energy = proto.energy;
        c2S_Message.runeMana = proto.rulemana;
        return c2S_Message;
    }

    /// <summary>
    /// The proto's type is stored as rebirthType alongside the id.
    /// </summary>
    public static C_RebirthItem S2C_BuildRebirthItem(lanmetia.RebirthItemProto proto)
    {
        C_RebirthItem c2S_Message = new C_RebirthItem();
        c2S_Message.rebirthType = proto.type;
        c2S_Message.id = proto.id;

        return c2S_Message;
    }

    /// <summary>
    /// Idle bag claim reply: items, gold and experience earned.
    /// </summary>
    public static C_HangUpBagReceive S2C_BuildHangUpBagReceive(lanmetia.HangupBagReceiveProto proto)
    {
        C_HangUpBagReceive c2S_Message = new C_HangUpBagReceive();
        c2S_Message.result = proto.result;
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        c2S_Message.gold = proto.gold;
        c2S_Message.exp = proto.exp;
        return c2S_Message;
    }

    /// <summary>
    /// Only the changed idle items are carried; every entry is converted by S2C_Build_Item.
    /// </summary>
    public static C_HangUpItemNumChange S2C_BuildHangUpItemNumChange(lanmetia.HangupItemNumChangeProto proto)
    {
        C_HangUpItemNumChange c2S_Message = new C_HangUpItemNumChange();
        c2S_Message.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            c2S_Message.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        return c2S_Message;
    }

    /// <summary>
    /// Each function entry arrives as an int/bool pair. intValue becomes functionID and boolValue
    /// becomes isUnlocked; the items are built inline rather than through a separate builder.
    /// </summary>
    public static C_FunctionUnlock S2C_BuildFunctionUnlock(lanmetia.FunctionLockChangeProto proto)
    {
        C_FunctionUnlock c2S_Message = new C_FunctionUnlock();
        c2S_Message.functionUnlockItemList = new List<C_FunctionUnlockItem>();
        for (int i = 0; i < proto.functions.Count; i++)
        {
            C_FunctionUnlockItem item = new C_FunctionUnlockItem();
            item.functionID = proto.functions[i].intValue;
            item.isUnlocked = proto.functions[i].boolValue;
            c2S_Message.functionUnlockItemList.Add(item);
        }
        return c2S_Message;
    }

    /// <summary>
    /// The proto's rankId and bigStageId are stored as rankID and bigStageID.
    /// </summary>
    public static C_BossAchievementGetRewardResponse S2C_BuildBossAchievementGetRewardResponse(lanmetia.BossAchievementGetRewardResponseProto proto)
    {
        C_BossAchievementGetRewardResponse c2S_Message = new C_BossAchievementGetRewardResponse();
        c2S_Message.result = proto.result;
        c2S_Message.rankID = proto.rankId;
        c2S_Message.bigStageID = proto.bigStageId;
        c2S_Message.level = proto.level;
        return c2S_Message;
    }
    /// <summary>
    /// Soul fixing reply; soulPoint becomes soulPt and id becomes soulID.
    /// </summary>
    public static C_FixSoulResponse  S2C_Build_FixSoulResponseProto(lanmetia.FixSoulResponseProto proto)
    {
        C_FixSoulResponse c2S_Message = new C_FixSoulResponse();
        c2S_Message.result = proto.result;
        c2S_Message.soulLevel = proto.soulLevel;
        c2S_Message.soulPt = proto.soulPoint;
        c2S_Message.soul = proto.soul;
        c2S_Message.soulID = proto.id;
        return c2S_Message;
    }
    /// <summary>
    /// blackMarket is always created, so callers get a non-null object even when the server sent
    /// none; its counters then stay at their defaults.
    /// </summary>
    public static C_BlackMarketResponse S2C_Build_RefreshBlackMarketResponseProto(lanmetia.RefreshBlackMarketResponseProto proto)
    {
        C_BlackMarketResponse c2S_Message = new C_BlackMarketResponse();
        c2S_Message.result = proto.result;
        c2S_Message.blackMarket = new C_BlackMarketInfo();
        if (proto.blackMarket!=null)
        {
            c2S_Message.blackMarket.captureNum = proto.blackMarket.captureNum;
            c2S_Message.blackMarket.refreshNum = proto.blackMarket.refreshNum;
            c2S_Message.blackMarket.hitNum = proto.blackMarket.hitNum;
            // Items are appended to hitItemList and showItemList, which this method does not
            // create, so C_BlackMarketInfo must allocate them itself. The entry's itemId goes to
            // storeItemID and its id goes to relatedItemID.
            for (int i = 0; i < proto.blackMarket.hitItems.Count; i++)
            {
                var ShopItem = new C_SecretStoreItem();
                ShopItem.storeItemID = proto.blackMarket.hitItems[i].itemId;
                ShopItem.relatedItemID = proto.blackMarket.hitItems[i].id;
                ShopItem.num = proto.blackMarket.hitItems[i].num;
                ShopItem.type = proto.blackMarket.hitItems[i].type;
                ShopItem.costType = proto.blackMarket.hitItems[i].costType;
                ShopItem.cost = proto.blackMarket.hitItems[i].cost;
                ShopItem.isSold = proto.blackMarket.hitItems[i].isSold;
                c2S_Message.blackMarket.hitItemList.Add(ShopItem);
            }
            // Show items use exactly the same field mapping as the hit items above.
            for (int i = 0; i < proto.blackMarket.showItems.Count; i++)
            {
                var hit = new C_SecretStoreItem();
                hit.storeItemID = proto.blackMarket.showItems[i].itemId;
                hit.relatedItemID = proto.blackMarket.showItems[i].id;
                hit.num = proto.blackMarket.showItems[i].num;
                hit.type = proto.blackMarket.showItems[i].type;
                hit.costType = proto.blackMarket.showItems[i].costType;
                hit.cost = proto.blackMarket.showItems[i].cost;
                hit.isSold = proto.blackMarket.showItems[i].isSold;
                c2S_Message.blackMarket.showItemList.Add(hit);
            }
        }
        return c2S_Message;
    }
    /// <summary>
    /// Copies the pot hit result and ids, then rebuilds the black market state with the same
    /// mapping as the refresh reply. A change to that mapping has to be made in all three builders.
    /// </summary>
    public static C_HitPotResponse S2C_Build_HitPotResponseProto(lanmetia.HitPotResponseProto proto)
    {
        C_HitPotResponse c2S_Message = new C_HitPotResponse();
        c2S_Message.result = proto.result;
        c2S_Message.showPlayerHitId = proto.showPlayerHitId;
        c2S_Message.npcPotID = proto.npcPotId;
        c2S_Message.blackMarket = new C_BlackMarketInfo();
        if (proto.blackMarket != null)
        {
            c2S_Message.blackMarket.captureNum = proto.blackMarket.captureNum;
            c2S_Message.blackMarket.refreshNum = proto.blackMarket.refreshNum;
            c2S_Message.blackMarket.hitNum = proto.blackMarket.hitNum;
            for (int i = 0; i < proto.blackMarket.hitItems.Count; i++)
            {
                var ShopItem = new C_SecretStoreItem();
                ShopItem.storeItemID = proto.blackMarket.hitItems[i].itemId;
                ShopItem.relatedItemID = proto.blackMarket.hitItems[i].id;
                ShopItem.num = proto.blackMarket.hitItems[i].num;
                ShopItem.type = proto.blackMarket.hitItems[i].type;
                ShopItem.costType = proto.blackMarket.hitItems[i].costType;
                ShopItem.cost = proto.blackMarket.hitItems[i].cost;
                ShopItem.isSold = proto.blackMarket.hitItems[i].isSold;
                c2S_Message.blackMarket.hitItemList.Add(ShopItem);
            }
            for (int i = 0; i < proto.blackMarket.showItems.Count; i++)
            {
                var hit = new C_SecretStoreItem();
                hit.storeItemID = proto.blackMarket.showItems[i].itemId;
                hit.relatedItemID = proto.blackMarket.showItems[i].id;
                hit.num = proto.blackMarket.showItems[i].num;
                hit.type = proto.blackMarket.showItems[i].type;
                hit.costType = proto.blackMarket.showItems[i].costType;
                hit.cost = proto.blackMarket.showItems[i].cost;
                hit.isSold = proto.blackMarket.showItems[i].isSold;
                c2S_Message.blackMarket.showItemList.Add(hit);
            }
        }
        return c2S_Message;
    }
    /// <summary>
    /// Capture reply: showCaptureId plus the same black market rebuild, including a non-null
    /// blackMarket when the proto has none.
    /// </summary>
    public static C_CapturePotResponse S2C_Build_CapturePotResponseProto(lanmetia.CapturePotResponseProto proto)
    {
        C_CapturePotResponse c2S_Message = new C_CapturePotResponse();
        c2S_Message.result = proto.result;
        c2S_Message.showCaptureId = proto.showCaptureId;
        c2S_Message.blackMarket = new C_BlackMarketInfo();
        if (proto.blackMarket != null)
        {
            c2S_Message.blackMarket.captureNum = proto.blackMarket.captureNum;
            c2S_Message.blackMarket.refreshNum = proto.blackMarket.refreshNum;
            c2S_Message.blackMarket.hitNum = proto.blackMarket.hitNum;
            for (int i = 0; i < proto.blackMarket.hitItems.Count; i++)
            {
                var ShopItem = new C_SecretStoreItem();
                ShopItem.storeItemID = proto.blackMarket.hitItems[i].itemId;
                ShopItem.relatedItemID = proto.blackMarket.hitItems[i].id;
                ShopItem.num = proto.blackMarket.hitItems[i].num;
                ShopItem.type = proto.blackMarket.hitItems[i].type;
                ShopItem.costType = proto.blackMarket.hitItems[i].costType;
                ShopItem.cost = proto.blackMarket.hitItems[i].cost;
                ShopItem.isSold = proto.blackMarket.hitItems[i].isSold;
                c2S_Message.blackMarket.hitItemList.Add(ShopItem);
            }
            for (int i = 0; i < proto.blackMarket.showItems.Count; i++)
            {
                var hit = new C_SecretStoreItem();
                hit.storeItemID = proto.blackMarket.showItems[i].itemId;
                hit.relatedItemID = proto.blackMarket.showItems[i].id;
                hit.num = proto.blackMarket.showItems[i].num;
                hit.type = proto.blackMarket.showItems[i].type;
                hit.costType = proto.blackMarket.showItems[i].costType;
                hit.cost = proto.blackMarket.showItems[i].cost;
                hit.isSold = proto.blackMarket.showItems[i].isSold;
                c2S_Message.blackMarket.showItemList.Add(hit);
            }
        }
        return c2S_Message;
    }
    /// <summary>
    /// Tool level-up reply: result, tool type and its new level.
    /// </summary>
    public static C_UpToolLevelResponse S2C_Build_UpToolLevelResponseProto(lanmetia.UpToolLevelResponseProto proto)
    {
        var c2S_Message = new C_UpToolLevelResponse();
       
        c2S_Message.result = proto.result;
        c2S_Message.toolType = proto.toolType;
        c2S_Message.newToolLevel = proto.newToolLevel;
        return c2S_Message;
    }
    /// <summary>
    /// Copies both strings of the pair in order.
    /// </summary>
    public static C_StringString S2C_BuildStringString(lanmetia.StringStringProto proto)
    {
        C_StringString string_string = new C_StringString();
        string_string.stringValue1 = proto.stringValue1;
        string_string.stringValue2 = proto.stringValue2;
        return string_string;
    }

    /// <summary>
    /// Builds the friend and incoming-request lists through S2C_Build_BriefPlayers;
    /// removeComradeTimeLeft is stored as removeComradeNumLeft.
    /// </summary>
    public static C_Relation S2C_Build_Relation(lanmetia.RelationProto proto)
    {
        C_Relation relation = new C_Relation();
        relation.friends = S2C_Build_BriefPlayers(proto.friends);
        relation.beFriendRequests = S2C_Build_BriefPlayers(proto.beFriendRequests);
        relation.removeComradeNumLeft = proto.removeComradeTimeLeft;
        relation.friendNumLimit = proto.friendNumLimit;
        return relation;
    }

    /// <summary>
    /// Appends to briefPlayers.players without allocating it, so C_BriefPlayers must create that
    /// list itself; an empty proto gives an empty list.
    /// </summary>
    public static C_BriefPlayers S2C_Build_BriefPlayers(lanmetia.BriefPlayersProto proto)
    {
        C_BriefPlayers briefPlayers = new C_BriefPlayers();
        for (int i = 0; i < proto.players.Count; i++)
        {
            briefPlayers.players.Add(S2C_Build_BriefPlayer(proto.players[i]));
        }
        return briefPlayers;
    }
    /// <summary>
    /// Mostly a direct copy. recommendType is cast to RECOMMEND_TYPE, and a C# enum cast accepts
    /// any integer, even one with no named member. The proto's battlepower is stored in dps.
    /// </summary>
    public static C_BriefPlayer S2C_Build_BriefPlayer(lanmetia.BriefPlayerProto proto)
    {
        C_BriefPlayer briefPlayer = new C_BriefPlayer();
        briefPlayer.id = proto.id;
        briefPlayer.name = proto.name;
        briefPlayer.isMale = proto.isMale;
        briefPlayer.level = proto.level;
        briefPlayer.icon = proto.icon;
        briefPlayer.peakArenaGrade = proto.peakArenaGrade;
        briefPlayer.leaveTime = proto.leaveTime;
        briefPlayer.isFriend = proto.isFriend;
        briefPlayer.inGame = proto.inGame;
        briefPlayer.recommendType = (RECOMMEND_TYPE)proto.recommendType;
        briefPlayer.tid = proto.tid;
        briefPlayer.dps = proto.battlepower;
        return briefPlayer;
    }

    /// <summary>
    /// The detail is passed to S2C_Build_PlayerDetail without a null check.
    /// </summary>
    public static C_PlayerDetailResponse S2C_Build_PlayerDetailResponse(lanmetia.FriendDetailResponseProto proto)
    {
        C_PlayerDetailResponse playerDetailResponse = new C_PlayerDetailResponse();
        playerDetailResponse.result = proto.result;
        playerDetailResponse.player = S2C_Build_PlayerDetail(proto.detail);
        return playerDetailResponse;
    }
    /// <summary>
    /// Builds the full player view. Battle power is combined with HelperTools.ConstructBigDecimal,
    /// stats go through S2C_Build_BaseBattleInfo, and the three collections are filled in proto
    /// order.
    /// </summary>
    public static C_PlayerDetail S2C_Build_PlayerDetail(lanmetia.FriendDetailProto proto)
    {
        C_PlayerDetail playerDetail = new C_PlayerDetail();
        playerDetail.id = proto.id;
        playerDetail.name = proto.name;
        playerDetail.isMale = proto.isMale;
        playerDetail.level = proto.level;
        playerDetail.reborns = proto.reborns;
        playerDetail.icon = proto.icon;
        playerDetail.peakArenaGrade = proto.peakArenaGrade;
        playerDetail.vipLevel = proto.viplevel;
        playerDetail.battlePower = HelperTools.ConstructBigDecimal(proto.battlePowerBig, proto.battlePower);
        playerDetail.battleInfo = S2C_Build_BaseBattleInfo(proto.battleInfo);

        // weapons, retinueFormation and retinues are appended to without being allocated here, so
        // C_PlayerDetail must create them.
        for (int i = 0; i < proto.weapons.Count; i++)
        {
            playerDetail.weapons.Add(S2C_Build_Weapon(proto.weapons[i]));
        }
        for (int i = 0; i < proto.retinueFormation.Count; i++)
        {
            playerDetail.retinueFormation.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
        }

        for (int i = 0; i < proto.retinues.Count; i++)
        {
            playerDetail.retinues.Add(S2C_Build_Retinue(proto.retinues[i]));
        }
        playerDetail.realmLevel = proto.realmLevel;

        // Union contribution is optional. Without unionInfo, todayContribution and
        // totalContribution keep their defaults; process maps to today and totalProcess to total.
        if (proto.unionInfo != null)
        {
            playerDetail.todayContribution = proto.unionInfo.process;
            playerDetail.totalContribution = proto.unionInfo.totalProcess;
        }

        return playerDetail;
    }

    /// <summary>
    /// Private helper for S2C_Build_PlayerDetail that copies the combat stats into a
    /// FriendBattleInfo; recoverHp is stored as recover and the raise values are copied unchanged.
    /// </summary>
    static FriendBattleInfo S2C_Build_BaseBattleInfo(lanmetia.BaseBattleInfoProto battleInfo)
    {
        return new FriendBattleInfo
        {
            hp = battleInfo.hp,
            clickDamage = battleInfo.clickDamage,
            reduceDamage = battleInfo.reduceDamage,

            secondDamage = battleInfo.secondDamage,
            recover = battleInfo.recoverHp,


            criticalRate = battleInfo.CriX, //暴击比例 
            criticalDamage = battleInfo.CriDamage, //暴击伤害 

            parryRate = battleInfo.blockX, //格挡比例 
            parryDamage = battleInfo.blockDamage, //格挡伤害 

            finalTuningMultiplier = battleInfo.finalTuningMultiplier, //怪物强化倍率
            raiseEF = battleInfo.raiseEF,
            raiseMF = battleInfo.raiseMF,
            raiseGF = battleInfo.raiseGF,
            raiseExplore = battleInfo.raiseExplore
        };
    }

    /// <summary>
    /// The proto's wanted entries and bossList both go through S2C_Build_WantedBoss, into
    /// wantedList and shareList respectively. totalReward entries become rewardList, alreadyGot is
    /// copied in bulk with AddRange, and challengeTimes is stored as diamondTimes. All four lists
    /// are appended to without being created here.
    /// </summary>
    public static C_Wanted S2C_Build_Wanted(lanmetia.WantedProto proto)
    {
        C_Wanted wanted = new C_Wanted();
        for (int i = 0; i < proto.wanted.Count; i++)
        {
            wanted.wantedList.Add(S2C_Build_WantedBoss(proto.wanted[i]));
        }
        for (int i = 0; i < proto.bossList.Count; i++)
        {
            wanted.shareList.Add(S2C_Build_WantedBoss(proto.bossList[i]));
        }
        for (int i = 0; i < proto.totalReward.Count; i++)
        {
            wanted.rewardList.Add(S2C_Build_BossReward(proto.totalReward[i]));
        }
        wanted.alreadyGotList.AddRange(proto.alreadyGot);
        wanted.killNum = proto.killNum;
        wanted.diamondTimes = proto.challengeTimes;
        return wanted;
    }
}
