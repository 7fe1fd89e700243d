/*
 * Turns each client-side game action into one outgoing network message. A public method takes
 * plain ids, counts or strings, packs them into a proto object and hands it, with its message
 * type, to the private Send, the only place that touches Client.Instance. Small static helpers
 * build the shared body shapes: one int, two ints, an int list, one string, an activity id pair
 * and a formation list. Many requests therefore reuse the same proto type and differ only by
 * message type. No state is kept between calls besides the single lazily created instance, and
 * nothing here waits for or checks an answer.
 */
using System.Collections.Generic;
using ProtoBuf;
using lanmetia;
using ProjectL.Network;

/// <summary>
/// The client's requests to the game server. Each builds its request proto (ClientClass's C2S_*
/// builders where they exist) and sends it through Client with its ClientMsgDefine type. A request
/// that carries nothing sends an empty body. The answer arrives later as a ServerMsgDefine message
/// that NetReceiver dispatches.
/// </summary>
public class NetSender
{
    /// <summary>
    /// Holds the one NetSender handed out by instance; it stays null until the first get.
    /// </summary>
    static NetSender sInstance;

    public static NetSender instance
    {
        get
        {
            // Creates the object on first access, so every later read of instance returns that
            // same object.
            if (sInstance == null)
                sInstance = new NetSender();
            return sInstance;
        }
    }

    void Send(ClientMsgDefine type, IExtensible body)
    {
        // Casts the enum to its int code and passes the body on as given. Many requests share one
        // body shape, so the message type is the only thing that tells the server how to read the
        // body.
        Client.Instance.Send((int)type, body);
    }

    static IntValueProto IntValue(int value)
    {
        // Wraps a single int. The same shape carries ids, levels, counts and choice codes, told
        // apart only by the message type sent with it.
        IntValueProto proto = new IntValueProto();
        proto.value = value;
        return proto;
    }

    static IntIntProto IntInt(int value1, int value2)
    {
        // Argument order is wire order: the first argument becomes intValue1 and the second
        // intValue2, so swapping the arguments at a call site changes what the server reads.
        IntIntProto proto = new IntIntProto();
        proto.intValue1 = value1;
        proto.intValue2 = value2;
        return proto;
    }

    static IntValuesProto IntValues(params int[] values)
    {
        // Appends the arguments to the repeated values field in call order, so IntValues(7, 2, 30)
        // yields [7, 2, 30]. With no arguments the list stays empty. Position is the only meaning
        // a number has here.
        IntValuesProto proto = new IntValuesProto();
        proto.values.AddRange(values);
        return proto;
    }

    static StringValueProto StringValue(string value)
    {
        // Wraps a single string; used below for player ids, coupon codes and log text.
        StringValueProto proto = new StringValueProto();
        proto.value = value;
        return proto;
    }

    static ActivityIntValueProto ActivityIntValue(int mainID, int singleID)
    {
        // Pairs an activity's main id with the id of one entry inside it; every activity reward
        // request below that takes mainID and id uses this shape.
        ActivityIntValueProto proto = new ActivityIntValueProto();
        proto.mainId = mainID;
        proto.singleId = singleID;
        return proto;
    }

    static ArenaFormationChangeRequestProto FormationRequest(List<C_RetinueFormation> formationList)
    {
        // Builds one RetinueFormationProto per list entry, in list order, so an empty list yields
        // a request with no formations. The arena and peak formation requests both use this, so
        // they send the same layout.
        ArenaFormationChangeRequestProto request = new ArenaFormationChangeRequestProto();
        for (int i = 0; i < formationList.Count; i++)
        {
            RetinueFormationProto proto = new RetinueFormationProto();
            proto.formationId = formationList[i].formationID;
            proto.retinueId = formationList[i].retinueID;
            request.retinueFormation.Add(proto);
        }
        return request;
    }

    #region Login, heartbeat, server log

    public void SEND_LOGIN(string sessionID, string userName, string userType, int serverID, int thirdPartyID, string extraStr, string systemInfo, string version)
    {
        // Each argument is copied into the field of the same meaning with no checks or trimming,
        // so the strings reach the proto exactly as given.
        LoginRequestProto request = new LoginRequestProto();
        request.session = sessionID;
        request.userName = userName;
        request.userType = userType;
        request.serverId = serverID;
        request.thirdPartyId = thirdPartyID;
        request.extraStr = extraStr;
        request.systemInfo = systemInfo;
        request.version = version;
        Send(ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, request);
    }

    public void SEND_HEARTBEAT()
    {
        // Takes no arguments; the message type alone makes up the heartbeat.
        Send(ClientMsgDefine.CLIENT_MSG_EGF_HEARTBEAT, null);
    }

    /// <summary>The server answers SERVERTEST with the same key.</summary>
    public void SEND_SERVER_TEST(int key)
    {
        // The key travels as a single IntValueProto.
        Send(ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST, IntValue(key));
    }

    /// <summary>A line for the server's log.</summary>
    public void SEND_SERVERLOG(string log)
    {
        Send(ClientMsgDefine.CLIENT_MSG_EGF_SERVERLOG, StringValue(log));
    }

    #endregion

    #region Payment

    /// <summary>Asks for an order id for the goods; the server answers ORDER_CREATE.</summary>
    public void SEND_ORDER_CREATE(int goodsID, int num)
    {
        // goodsID goes in intValue1 and num in intValue2.
        Send(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE, IntInt(goodsID, num));
    }

    /// <summary>
    /// Type 1: receipt and the server's order id. Type 2: the order data JSON, its signature and
    /// the signature algorithm.
    /// </summary>
    public void SEND_RECEIPT_VALIDATING(int type, string receipt, string orderIdOrSignature, string signatureAlgorithm)
    {
        ReceiptValidatingRequestProto request = new ReceiptValidatingRequestProto();
        // type is sent as given, so a value other than 1 or 2 still goes out. How receipt and
        // orderIdOrSignature are read is left to the server.
        request.type = type;
        request.receipt = receipt;
        request.orderIdOrSignature = orderIdOrSignature;
        request.signatureAlgorithm = signatureAlgorithm;
        Send(ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING, request);
    }

    public void SEND_YYB_PAY_M(string openID, string accessToken, string payToken, string pf, string pfKey, string offerId, string zoneId, string url, string orderID)
    {
        // Each of the nine strings is copied into the same-named field. The proto is sent only
        // after all of them are set.
        YYBPayRequestProto request = new YYBPayRequestProto();
        request.openId = openID;
        request.accessToken = accessToken;
        request.payToken = payToken;
        request.pf = pf;
        request.pfKey = pfKey;
        request.offerId = offerId;
        request.zoneId = zoneId;
        request.url = url;
        request.orderId = orderID;
        Send(ClientMsgDefine.CLIENT_MSG_YYB_PAY_M, request);
    }

    #endregion

    #region Weapons

    public void Send_WeaponInLayOneKey(int weaponID, int manner)
    {
        // weaponID goes first and manner second in the pair.
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_INLAY_ONEKEY, IntInt(weaponID, manner));
    }

    public void SEND_WEAPON_RANKUP(int weaponID, int rankupTime)
    {
        // The body comes from a ClientClass builder, so its layout is defined there rather than in
        // this class.
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_RANKUP, ClientClass.C2S_Build_WeaponRankupRequests(weaponID, rankupTime));
    }

    /// <summary>Values: weapon id, inlay slot number (from 1), gem item id.</summary>
    public void SEND_WEAPON_DIMAND_INLAY(int weaponID, int inlayNum, int gemItemID)
    {
        // Sends three positional values; weapon 1001, slot 2 and gem 3005 become [1001, 2, 3005].
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_INLAY, IntValues(weaponID, inlayNum, gemItemID));
    }

    public void SEND_WEAPON_EQUIP(int weaponID)
    {
        // Equip and unequip send the same single-id body and differ only by message type.
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_EQUIP, IntValue(weaponID));
    }

    public void SEND_WEAPON_UNEQUIP(int weaponID)
    {
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_UNEQUIP, IntValue(weaponID));
    }

    public void Send_WeaponCompose(int weaponID)
    {
        // Sends only the weapon id; the server decides what the compose consumes.
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_COMPOSE, IntValue(weaponID));
    }

    public void SendEquipmentAwake(int weaponID, int branchID)
    {
        // weaponID goes in intValue1 and branchID in intValue2.
        Send(ClientMsgDefine.CLIENT_MSG_GODWEAPON_AWAKEN, IntInt(weaponID, branchID));
    }

    public void SendWeaponEquipExtra(int equipmentSetType, int weaponID)
    {
        // The order here is set type first, then weapon, the reverse of the other weapon pairs
        // above.
        Send(ClientMsgDefine.CLIENT_MSG_WEAPON_EQUIP_EXTRA, IntInt(equipmentSetType, weaponID));
    }

    #endregion

    #region Stages and stage bosses

    public void SEND_STAGE_ENTER(int stageID, int rankID)
    {
        // stageID goes first and rankID second in the pair.
        Send(ClientMsgDefine.CLIENT_MSG_STAGE_ENTER, IntInt(stageID, rankID));
    }

    public void SEND_STAGE_LEAVE(int level)
    {
        // Unlike enter, leaving sends a single level value instead of a stage and rank pair.
        Send(ClientMsgDefine.CLIENT_MSG_STAGE_LEAVE, IntValue(level));
    }

    public void SEND_STAGE_BATTLEBEGIN(int stageID, int rankID)
    {
        Send(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_BEGIN, ClientClass.C2S_Build_StageBossBattleBeginRequest(stageID, rankID));
    }

    /// <summary>
    /// rankID comes before stageID in this parameter list and is passed to the builder in that same
    /// order.
    /// </summary>
    public void SEND_STAGE_BATTLEEND(int rankID, int stageID, int type, long battleTime, C_BattleDetailInfo battleDetailInfo)
    {
        Send(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_END, ClientClass.C2S_Build_StageBossBattleEnedRequest(rankID, stageID, type, battleTime, battleDetailInfo));
    }

    public void SEND_STAGE_BOSS_CLEAR(int stageID, int rankID, int times)
    {
        // times is handed to the builder together with the stage and rank.
        Send(ClientMsgDefine.CLIENT_MSG_BOSS_CLEAR, ClientClass.C2S_BuildStageBossClearBegin(stageID, rankID, times));
    }

    public void SendBuySingleBossTimes(int stageID, int rankID)
    {
        // Named proto fields are used here, so the assignment order does not matter.
        BuyBossTimesRequestProto request = new BuyBossTimesRequestProto();
        request.stageId = stageID;
        request.rankId = rankID;
        Send(ClientMsgDefine.CLIENT_MSG_BUY_STAGEBOSS_TIMES, request);
    }

    public void SendBuyTimes(int type)
    {
        BuyTimesRequestProto request = new BuyTimesRequestProto();
        // type is the only field and is sent unchanged.
        request.type = type;
        Send(ClientMsgDefine.CLIENT_MSG_BUY_TIMES, request);
    }

    public void SendAchievementBossGetReward(int rankID, int bigStageID, int level)
    {
        // Fills three named fields from the arguments.
        BossAchievementGetRewardRequestProto request = new BossAchievementGetRewardRequestProto();
        request.rankId = rankID;
        request.bigStageId = bigStageID;
        request.level = level;
        Send(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_BOSS_GET_REWARD, request);
    }

    public void SendHangUpEnd()
    {
        Send(ClientMsgDefine.CLIENT_MSG_HANGUP_END, null);
    }

    /// <summary>multiple: 1, 2 or 3 times the hang-up reward.</summary>
    public void SendHangeUpReceiveReward(int multiple)
    {
        // multiple is not clamped here, so a value outside 1 to 3 reaches the server unchanged.
        Send(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE, IntValue(multiple));
    }

    #endregion

    #region Friends, mail, coupons, chat

    public void SEND_SOCIAL_FRIEND_SEND_REQ(string playerID)
    {
        // The player id travels as a string, not an int.
        Send(ClientMsgDefine.CLIENT_MSG_SOCIAL_FRIEND_SEND_REQ, StringValue(playerID));
    }

    public void SEND_MAIL_GET_LIST(int typeGroup)
    {
        // typeGroup selects which mails the server lists.
        Send(ClientMsgDefine.CLIENT_MSG_MAIL_GET_LIST, IntValue(typeGroup));
    }

    public void SEND_COUPON_GET_REWARD(string couponCode)
    {
        Send(ClientMsgDefine.CLIENT_MSG_COUPON_GET_REWARD, StringValue(couponCode));
    }

    public void SendChatContent(int tabID, string playerName, string content, long sendTime)
    {
        // sendTime is supplied by the caller and copied as is; this method does not read the
        // clock.
        ChatProto request = new ChatProto();
        request.tabId = tabID;
        request.playerName = playerName;
        request.content = content;
        request.sendTime = sendTime;
        Send(ClientMsgDefine.CLIENT_MSG_SEND_CHAT, request);
    }

    #endregion

    #region Daily tasks, seven days, achievements, activities

    public void SEND_VITALITY_GET_INFO()
    {
        // This and the other info and enter requests below carry no arguments; the message type
        // alone says what is asked.
        Send(ClientMsgDefine.CLIENT_MSG_VITALITY_GET_INFO, null);
    }

    public void SEND_VITALITY_GET_REWARD(int vitalityID)
    {
        Send(ClientMsgDefine.CLIENT_MSG_VITALITY_GET_REWARD, IntValue(vitalityID));
    }

    public void SEND_SEVEN_DAYS_STORE_GET_INFO()
    {
        Send(ClientMsgDefine.CLIENT_MSG_SEVENDAYSSTORE_GET_INFO, null);
    }

    public void SEND_SEVEN_DAYS_TARGET_GET_IFNO()
    {
        Send(ClientMsgDefine.CLIENT_MSG_SEVENDAYSTARGET_GET_INFO, null);
    }

    public void SEND_ACHIEVEMENT_GET_INFO()
    {
        Send(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_GET_INFO, null);
    }

    public void SEND_ACHIEVEMENT_GET_REWARD(int achievementID)
    {
        Send(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_GET_REWARD, IntValue(achievementID));
    }

    public void SEND_ENTER_ACTIVITY()
    {
        Send(ClientMsgDefine.CLIENT_MSG_ENTER_ACTIVITY, null);
    }

    public void Send_TimesTarget_GetInfo()
    {
        Send(ClientMsgDefine.CLIENT_MSG_TIMESTARGET_GET_INFO, null);
    }

    public void SEND_ACTIVITY_RECHARGE_GET_REWARD(int mainID, int id)
    {
        // mainID 4 and entry id 9 become mainId 4 and singleId 9.
        Send(ClientMsgDefine.CLIENT_MSG_TLA_GET_RECHARGE, ActivityIntValue(mainID, id));
    }

    public void SEND_ACTIVITY_UPGRADE_GET_REWARD(int mainID, int id)
    {
        // Same pair shape as the recharge reward; only the message type differs.
        Send(ClientMsgDefine.CLIENT_MSG_TLA_GET_UPGRADE, ActivityIntValue(mainID, id));
    }

    /// <summary>Values: activity id, offer id, then the ids of the cost items.</summary>
    public void SEND_ACTIVITY_SECKILL(int id, List<int> costItemIDList, int mainID)
    {
        // mainID is the last parameter but goes first on the wire, followed by id, so mainID 5 and
        // id 12 start the list as [5, 12].
        IntValuesProto request = IntValues(mainID, id);
        // The cost ids follow the two ids: costs [3, 4] give [5, 12, 3, 4]. An empty list sends
        // just [mainID, id].
        request.values.AddRange(costItemIDList);
        Send(ClientMsgDefine.CLIENT_MSG_TLA_SECKILL_BUY, request);
    }

    public void Send_ActivityOnceRechargeGetReward(int mainID, int id)
    {
        Send(ClientMsgDefine.CLIENT_MSG_ACTIVITY_ONCERECHARGE_GETREWARD, ActivityIntValue(mainID, id));
    }

    public void SendClaimFirstChargeReward()
    {
        Send(ClientMsgDefine.CLIENT_MSG_FIRSTRECHARGE_REWARD, null);
    }

    public void SEND_ACTIVITY_DAILY_GIFT_CLAIM(int level)
    {
        // The daily, once and weekly gift claims all send one level value and differ only by
        // message type.
        Send(ClientMsgDefine.CLIENT_MSG_DAILYGIFT, IntValue(level));
    }

    public void SEND_ACTIVITY_ONCE_GIFT_CLAIM(int level)
    {
        Send(ClientMsgDefine.CLIENT_MSG_ONCEGIFT, IntValue(level));
    }

    public void SEND_ACTIVITY_WEEKLY_GIFT_CLAIM(int level)
    {
        Send(ClientMsgDefine.CLIENT_MSG_WEEKLYGIFT, IntValue(level));
    }

    /// <summary>Values: shop item id, count.</summary>
    public void SendDiamondBuyCommodity(int itemID, int num)
    {
        // Two values in an IntValuesProto, not an IntIntProto, even though there are exactly two.
        Send(ClientMsgDefine.CLIENT_MSG_DIAMONDBUY_COMMODITY, IntValues(itemID, num));
    }

    public void SendWishRank()
    {
        Send(ClientMsgDefine.CLIENT_MSG_WISH_RANK, null);
    }

    #endregion

    #region Rules, realm, talents, function unlocks

    public void SendRuleLevelUp(int rule, int manner)
    {
        // rule and manner are copied into named fields.
        RuleUpLevelRequestProto request = new RuleUpLevelRequestProto();
        request.rule = rule;
        request.manner = manner;
        Send(ClientMsgDefine.CLIENT_MSG_RULE_UP, request);
    }

    public void SendRealmLevelUp()
    {
        Send(ClientMsgDefine.CLIENT_MSG_REALM_UP, null);
    }

    public void SendTalentCreate()
    {
        Send(ClientMsgDefine.CLIENT_MSG_TALENT_CREATE, null);
    }

    /// <summary>state 1 unlocks the function.</summary>
    public void SendFunctionLockChange(int functionID, int state)
    {
        IntBoolProto function = new IntBoolProto();
        // The proto holds a list of functions, but this method always adds exactly one.
        function.intValue = functionID;
        // Only 1 maps to true. State 1 sends boolValue true, and 0, 2 or -1 all send false.
        function.boolValue = state == 1;
        FunctionLockChangeProto request = new FunctionLockChangeProto();
        request.functions.Add(function);
        Send(ClientMsgDefine.CLIENT_MSG_FUNCTION_LOCK_CHANGE, request);
    }

    #endregion

    #region Retinues and runes

    /// <summary>Values: retinue id, its rank now, rank-up times.</summary>
    public void Send_RetinueRankUp(int retinueID, int rank, int times)
    {
        // Retinue 12 at rank 3 with 2 rank-ups sends [12, 3, 2].
        Send(ClientMsgDefine.CLIENT_MSG_RETINUE_RANKUP, IntValues(retinueID, rank, times));
    }

    /// <summary>Values: retinue id, rune slot, rune id.</summary>
    public void Send_RetinueRunesInLayRequest(int retinueID, int runesHole, int runeID)
    {
        // Retinue, slot and rune id are sent as three positional values in that order.
        Send(ClientMsgDefine.CLIENT_MSG_RETINUE_RUNESINLAY, IntValues(retinueID, runesHole, runeID));
    }

    /// <summary>Values: retinue id, its level now, level-up times.</summary>
    public void Send_RetinueLevelUp(int retinueID, int level, int times)
    {
        // Same layout as rank-up: retinue 12 at level 40 with 5 level-ups sends [12, 40, 5].
        Send(ClientMsgDefine.CLIENT_MSG_RETINUE_LEVELUP, IntValues(retinueID, level, times));
    }

    public void Send_RuneCompose(int runeID, int num)
    {
        // runeID goes first and num second in the pair.
        Send(ClientMsgDefine.CLIENT_MSG_RUNE_COMPOSE, IntInt(runeID, num));
    }

    /// <summary>Values: the gem to merge up to, how many.</summary>
    public void SEND_DIAMOND_COMPOSE(int gemItemID, int num)
    {
        // The target gem id goes first and the count second.
        Send(ClientMsgDefine.CLIENT_MSG_DIAMOND_COMPOSE, IntInt(gemItemID, num));
    }

    public void Send_RetinueInLayOneKey(int retinueID, int manner)
    {
        // Mirrors the weapon one-key inlay: id first, then manner.
        Send(ClientMsgDefine.CLIENT_MSG_RETINUE_INLAY_ONEKEY, IntInt(retinueID, manner));
    }

    #endregion

    #region Arena, damage ladder, rank lists, shops

    public void SendArenaFormationChange(List<C_RetinueFormation> formationList)
    {
        // Arena and peak formations share the body built by FormationRequest; only the message
        // type differs.
        Send(ClientMsgDefine.CLIENT_MSG_ARENA_FORMATION_CHANGE, FormationRequest(formationList));
    }

    public void SendPeakFormationChange(List<C_RetinueFormation> formationList)
    {
        Send(ClientMsgDefine.CLIENT_MSG_PEAK_SET_FORMATION, FormationRequest(formationList));
    }

    public void GetCurrentOpponent()
    {
        Send(ClientMsgDefine.CLIENT_MSG_CURRENT_OPPONENT, null);
    }

    public void SendEnterDamageLadder()
    {
        Send(ClientMsgDefine.CLIENT_MSG_ENTER_DAMAGE, null);
    }

    public void SendStartDamageLadder()
    {
        Send(ClientMsgDefine.CLIENT_MSG_START_DAMAGE, null);
    }

    public void SendRankList(int rankType)
    {
        // rankType picks which ranking list the server returns.
        RankListRequestProto request = new RankListRequestProto();
        request.rankType = rankType;
        Send(ClientMsgDefine.CLIENT_MSG_RANK_LIST, request);
    }

    /// <summary>
    /// Values: store id, 1 when the store is only opened (no paid refresh) else 0, refresh tier.
    /// </summary>
    public void SendSecretStoreRefresh(int storeID, bool onlyOpen, int refreshType)
    {
        // The bool is sent as an int: store 3, onlyOpen true and tier 2 send [3, 1, 2], while
        // onlyOpen false sends [3, 0, 2].
        Send(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH, IntValues(storeID, onlyOpen ? 1 : 0, refreshType));
    }

    #endregion

    #region Smelting, fix soul, black market, mystery cave, alchemy, belief

    public void SendBlackSmithMelt(List<C_Item> items)
    {
        MeltRequestProto request = new MeltRequestProto();
        // Each item becomes one ItemProto in list order; an empty list sends a melt request with
        // no items.
        for (int i = 0; i < items.Count; i++)
        {
            ItemProto item = new ItemProto();
            item.id = items[i].ItemID;
            // Num is cast to int to fit the proto's num field.
            item.num = (int)items[i].Num;
            item.type = items[i].type;
            request.items.Add(item);
        }
        Send(ClientMsgDefine.CLIENT_MSG_MELT, request);
    }

    public void SendFixSoul()
    {
        Send(ClientMsgDefine.CLIENT_MSG_FIX_SOUL, null);
    }

    public void SendHitPotRequest(int itemID)
    {
        // Hit and capture both send only the item id and differ by message type.
        Send(ClientMsgDefine.CLIENT_MSG_HIT_POT, IntValue(itemID));
    }

    public void SendCapturePotRequest(int itemID)
    {
        Send(ClientMsgDefine.CLIENT_MSG_CAPTURE_POT, IntValue(itemID));
    }

    public void SendUpToolLevel(int toolType)
    {
        // toolType alone identifies which tool to level.
        Send(ClientMsgDefine.CLIENT_MSG_UPTOOL_LEVEL, IntValue(toolType));
    }

    public void SendMysteryCave(int consumeType)
    {
        // consumeType is sent as a single int.
        Send(ClientMsgDefine.CLIENT_MSG_MYSTERYCAVE, IntValue(consumeType));
    }

    public void SendGetItem()
    {
        Send(ClientMsgDefine.CLIENT_MSG_MYSTERYCAVE_GETITEM, null);
    }

    public void SendEnterMysteryCave()
    {
        Send(ClientMsgDefine.CLIENT_MSG_ENTER_MYSTERYCAVE, null);
    }

    public void SendEnterAlchemy()
    {
        Send(ClientMsgDefine.CLIENT_MSG_ENTER_ALCHEMY, null);
    }

    public void Send_GetBeliefInfo()
    {
        Send(ClientMsgDefine.CLIENT_MSG_BELIEF_INFO, null);
    }

    #endregion

    #region Wanted bosses

    public void SendRefreshWantedList(int costType)
    {
        // costType is the only field of the refresh request.
        WantedRefreshRequestProto request = new WantedRefreshRequestProto();
        request.costType = costType;
        Send(ClientMsgDefine.CLIENT_MSG_REFRESH_WANTEDLIST, request);
    }

    public void SendBeginWantedBoss(int instanceID, int battleType, int costType)
    {
        // instanceID goes into instId; battleType and costType are copied as given.
        WantedBattleBeginRequestProto request = new WantedBattleBeginRequestProto();
        request.instId = instanceID;
        request.battleType = battleType;
        request.costType = costType;
        Send(ClientMsgDefine.CLIENT_MSG_BEGIN_WANTEDBOSS, request);
    }

    public void SendBossOperate(int instanceID, bool isAuto)
    {
        // isAuto is sent as a real bool, not the 0/1 int used by the secret store refresh.
        BossOperateRequestProto request = new BossOperateRequestProto();
        request.instId = instanceID;
        request.isAuto = isAuto;
        Send(ClientMsgDefine.CLIENT_MSG_BOSSOPERATE, request);
    }

    public void SendWantedDamageReward(int id)
    {
        // id identifies which damage reward to claim.
        WantedDamageRewardRequestProto request = new WantedDamageRewardRequestProto();
        request.id = id;
        Send(ClientMsgDefine.CLIENT_MSG_WANTED_DAMAGEREWARD, request);
    }

    #endregion

    #region Survivor trial, skill battle

    public void SendEnterSurvivorTrial()
    {
        Send(ClientMsgDefine.CLIENT_MSG_EVENT_SURVIVOR_ENTER, null);
    }

    public void SendStartSurvivorTrial()
    {
        Send(ClientMsgDefine.CLIENT_MSG_EVENT_SURVIVOR_BATTLE_BEGIN, null);
    }

    public void SendEnterSkillBattle()
    {
        Send(ClientMsgDefine.CLIENT_MSG_EVENT_SURVIVOR_SKILL_ENTER, null);
    }

    #endregion

    #region Relics

    /// <summary>Relic 0 takes the relic in the slot off.</summary>
    public void SendRelicInlay(int relicInstID, int retinueID, int slotID)
    {
        // Named fields, so relicInstID 0 reaches the server as instId 0.
        RelicInlayProto request = new RelicInlayProto();
        request.instId = relicInstID;
        request.retinueId = retinueID;
        request.slotId = slotID;
        Send(ClientMsgDefine.CLIENT_MSG_RELIC_INLAY, request);
    }

    public void SendRelicDecomposition(List<int> relicInstIDList)
    {
        // ToArray feeds the list to the params helper in list order, so an empty list sends an
        // empty values field.
        Send(ClientMsgDefine.CLIENT_MSG_RELIC_DECOMPOSITION, IntValues(relicInstIDList.ToArray()));
    }

    public void SendRelicPalaceReset()
    {
        Send(ClientMsgDefine.CLIENT_MSG_RELIC_PALACE_RESET, null);
    }

    public void SendRelicPalaceExchange(int exchangeType)
    {
        // exchangeType is the only value sent.
        Send(ClientMsgDefine.CLIENT_MSG_RELIC_EXCHANGE, IntValue(exchangeType));
    }

    public void SendRelicStatueChange(int statueID)
    {
        // The statue id is sent as a single int.
        Send(ClientMsgDefine.CLIENT_MSG_RELIC_PALACE_CHANGE_STATUE, IntValue(statueID));
    }

    #endregion

    #region Peak arena, cross server

    public void SendPeakFightStart(int opponentID)
    {
        PABattleRequestProto request = new PABattleRequestProto();
        // The opponent id is stored in the proto's instanId field.
        request.instanId = opponentID;
        Send(ClientMsgDefine.CLIENT_MSG_PEAK_FIGHT, request);
    }

    public void SendPeakArenaGetReward(int rewardID)
    {
        // rewardID is sent as a single int.
        Send(ClientMsgDefine.CLIENT_MSG_PA_GET_REWARD, IntValue(rewardID));
    }

    public void SendPeakArenaExchange(int shopItemID)
    {
        // shopItemID is sent as a single int; there is no count, unlike the diamond shop.
        Send(ClientMsgDefine.CLIENT_MSG_PA_SHOP_BUY, IntValue(shopItemID));
    }

    public void SendOverServerRequest()
    {
        Send(ClientMsgDefine.CLIENT_MSG_OVER_SERVER, null);
    }

    #endregion
}
