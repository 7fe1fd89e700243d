using System.Collections.Generic;
using lanmetia;

/// <summary>
/// The session state of the client: the player model and what the server last said about each
/// system. NetReceiverHandler writes it as messages arrive; screens read it.
/// </summary>
public class GameData
{
    private static GameData sInstance;

    public static GameData Instance
    {
        get
        {
            if (sInstance == null)
                sInstance = new GameData();
            return sInstance;
        }
    }

    #region Player and session

    public C_PlayerInfo playerInfo = new C_PlayerInfo();
    public C_FunctionUnlock functionUnlock = new C_FunctionUnlock();
    public SasayakiSystem theSasayakiSystem = new SasayakiSystem();

    public C_NormalStageBrief recentNormalStageBrief;
    public C_BossStageBrief recentBossStageBrief;
    // Set by the level screen: after a won boss fight the next stage is entered.
    public bool enterNextStageAfterBossBattle;
    // Items the secret place fight that is starting will drop.
    public List<C_Item> recentFightingSecretPlaceDropItemList = new List<C_Item>();

    // The peak fight to replay, and whether it was the boss fight of the peak arena.
    public C_PeakBattleResultResponse PVPResult;
    public bool PVPBossBattle;
    // Replay speed chosen in the peak battle; 0 until the battle screen picks one.
    public int peakBattleSpeed;

    public int damageLadderEnemyID;
    public int preachingBossID;
    public C_UnionSingleBossInfo unionBossInfo;

    // The relic shop may refresh for free while this is up.
    public bool relicFreeRefresh;
    public bool firstChargePanelEverEntered;

    // Alert counts from the server: claimable daily tasks and achievements.
    public int availableDailyTaskNum;
    public int availableAchievement;

    #endregion

    #region Chat

    // One list per chat tab (world, guild ...), in the order of ChatPanel.ChatType; the server's
    // tab ids start at 1.
    public List<List<C_ChatContent>> chatContentList = new List<List<C_ChatContent>>();
    public List<int> chatUnReadNumList = new List<int>();
    // The last line the player sent; the chat screen fills it before sending.
    public C_ReceiveChatContentResponse playerSendChat;

    public void ResetChat()
    {
        chatContentList.Clear();
        chatUnReadNumList.Clear();
    }

    /// <summary>
    /// Files a chat line under its tab; a live line also counts as unread there.
    /// </summary>
    public void AddChatContent(C_ReceiveChatContentResponse chat, bool countUnread)
    {
        int tab = chat.tabId - 1;
        if (tab < 0)
            return;
        while (chatContentList.Count <= tab)
            chatContentList.Add(new List<C_ChatContent>());
        while (chatUnReadNumList.Count <= tab)
            chatUnReadNumList.Add(0);
        chatContentList[tab].Add(new C_ChatContent { playerName = chat.playerName, content = chat.content, playerId = chat.playerId });
        if (countUnread)
            chatUnReadNumList[tab]++;
    }

    #endregion

    #region Broadcasts

    // The broadcasts waiting to scroll by, in arrival order.
    public List<C_Broadcast> broadcastList = new List<C_Broadcast>();
    // How many broadcasts wait behind the one just handed out; the banner scrolls faster with it.
    public int recentBroadCastPreasure;

    public void SetBroadcasts(List<C_Broadcast> broadcasts)
    {
        broadcastList.Clear();
        broadcastList.AddRange(broadcasts);
    }

    public void AddBroadcast(C_Broadcast broadcast)
    {
        RemoveBroadcast(broadcast.BroadcastID);
        broadcastList.Add(broadcast);
    }

    public void RemoveBroadcast(int broadcastID)
    {
        broadcastList.RemoveAll(b => b.BroadcastID == broadcastID);
    }

    /// <summary>
    /// The next broadcast to show, or null when none is due. One past its end time is dropped; one
    /// not yet started waits. Each showing uses one of its PlayNum plays, and a broadcast with plays
    /// left goes to the back of the line.
    /// </summary>
    public C_Broadcast GetNewBroadCast()
    {
        long now = GameTimeManager.instance.Local_MS;
        broadcastList.RemoveAll(b => b.EndTime > 0 && b.EndTime < now);
        int index = broadcastList.FindIndex(b => b.StartTime <= now);
        if (index < 0)
        {
            recentBroadCastPreasure = 0;
            return null;
        }
        C_Broadcast broadcast = broadcastList[index];
        broadcastList.RemoveAt(index);
        broadcast.PlayNum--;
        if (broadcast.PlayNum > 0)
            broadcastList.Add(broadcast);
        recentBroadCastPreasure = broadcastList.Count;
        return broadcast;
    }

    #endregion

    #region What the server last answered

    public bool createCharError; // EGF_CREATECHARERROR
    public int invalidOperation; // EGF_INVALID_OPERATION
    public C_Relation relation; // LOGIN_RELATION
    public C_MailNum mailNum; // LOGIN_MAILNUM
    public int invitationRewardNum; // LOGIN_INVITATIONNUM
    public string notice; // LOGIN_NOTICE
    public C_EventBriefInfo eventBriefInfo; // LOGIN_EVENT
    public C_BossListDetail bossListDetail; // LOGIN_BOSS
    public C_PvPBrief pvpBrief; // LOGIN_PVP
    public C_PlayerExtraInfo playerExtraInfo; // LOGIN_EXTRA
    public int rebornResult; // HUMAN_REBORN_CHANGE
    public int receiptValidatingResult; // RECEIPT_VALIDATING
    public C_CardSoldResult cardSoldResult; // CARD_SOLD
    public bool cardMarketRemoveFlag; // CARD_MARKET_REMOVE
    public double cardOneButtonAwakeGoldCost; // CARD_ONE_BUTTON_AWAKE
    public C_WeaponInlayOneKeyResponse weaponInlayOneKeyResponse; // WEAPON_INLAY_ONEKEY
    public C_WeaponChange weaponStrengthen; // WEAPON_LEVELUP
    public C_WeaponChange weaponRankUp; // WEAPON_RANKUP
    public C_WeaponChange weaponRaiseUp; // WEAPON_RAISEUP
    public C_WeaponInlayChange weaponInlayChange; // WEAPON_INLAY_CHANGE
    public C_DiamondComposeResult diamondComposeResult; // DIAMOND_COMPOSE
    public C_WeaponAbilityChange weaponAbilityChange; // WEAPON_ABILITY_CHANGE
    public C_StageBlock stageBlock; // STAGE_BLOCK
    public int stageLeaveResult; // STAGE_LEAVE
    public C_StageComplete stageComplete; // STAGE_COMPLETE
    public C_PveBattleResult pveBattleResult; // BATTLE_PVE_RESULT
    public C_StageStep stageStep; // STEP_STATE
    public C_StageBossBattleResult stageBossBattleResult; // BOSS_BATTLE_END_INFO_RESPONSE
    public C_StageBossClearResult stageBossClearResult; // BOSS_BATTLE_END_REWARD_RESPONSE
    public C_BossStageBrief recentHardStageBossBrief; // HARDSTAGEBOSS_BATTLE_BEGIN_INFO_RESPONSE
    public C_StageBossBattleResult hardStageBossBattleResult; // HARSTAGEBOSS_BATTLE_END_INFO_RESPONSE
    public C_StageBossClearResult hardStageBossClearResult; // HARSTAGEBOSS_BATTLE_END_REWARD_RESPONSE
    public C_BuyStageBossResponse buyHardStageBossTimesResponse; // BUY_HARDSTAGEBOSS_TIMES
    public C_StagePVEBeginResponse stagePVEBeginResponse; // STAGE_BATTLE_REQUEST
    public C_PlayerDetailResponse playerDetailResponse; // SOCIAL_OTHER_PLAYER_DETAIL
    public int friendSendReqResult; // SOCIAL_FRIEND_SEND_REQ
    public int friendAcceptResult; // SOCIAL_FRIEND_ACCEPT
    public int friendRejectResult; // SOCIAL_FRIEND_REJECT
    public int friendRemoveResult; // SOCIAL_FRIEND_REMOVE
    public C_BriefPlayers friendRecommendList; // SOCIAL_FRIEND_RECOMMEND_LIST
    public int comradeSendReqResult; // SOCIAL_COMRADE_SEND_REQ
    public int comradeAcceptResult; // SOCIAL_COMRADE_ACCEPT
    public int comradeRejectResult; // SOCIAL_COMRADE_REJECT
    public int comradeRemoveResult; // SOCIAL_COMRADE_REMOVE
    public int comradeRejectAllResult; // SOCIAL_COMRADE_REJECT_ALL
    public int comradeResetEventInfo; // SOCIAL_COMRADE_RESET_EVENT_INFO
    public C_MailList mailList; // MAIL_LIST
    public C_Mail mail; // MAIL_INFO
    public C_MailGottenResult mailGottenResult; // MAIL_GOTTEN
    public C_KeyPair mailRemove; // MAIL_REMOVE
    public int mailSendResult; // MAIL_SEND
    public C_IntPair mailRemoveAllReaded; // MAIL_REMOVE_ALL_READED
    public OneKeyOpenMaisProto mailOpenAll; // MAIL_OPEN_ALL
    public C_Store cardBagStore; // STORE_CARDBAG
    public C_Store itemStore; // STORE_ITEM
    public C_BuyCardBagResult buyCardBagResult; // STORE_CARDBAG_DRAWED
    public int storeExchangeResult; // STORE_EXCHANGE
    public C_StoreProductRefresh storeProductRefresh; // STORE_REFRESH
    public C_MysteryStore mysteryStore; // STORE_MYSTERY_INFO
    public C_MysteryStoreBuyResult mysteryStoreBuyResult; // STORE_MYSTERY_BUY
    public C_MysteryStoreRefreshResult mysteryStoreRefreshResult; // STORE_MYSTERY_REFRESH
    public C_ItemUseResult itemUseResult; // ITEM_USE
    public C_ItemSoldResult itemSoldResult; // ITEM_SOLD
    public C_ContSignResponse contSignResponse; // CONTSIGN_SIGN
    public C_IntPair contSignReset; // CONTSIGN_RESET
    public C_CouponReward couponReward; // COUPON_REWARD
    public C_RechargeStaticInfo rechargeStaticInfo; // RECHARGE_INFO
    public C_RechargeReward rechargeReward; // RECHARGE_REWARD
    public C_Notice addedNotice; // NOTICE_ADD
    public C_IntPair marketStallAdd; // MARKET_STALL_ADD
    public int marketStallRemove; // MARKET_STALL_REMOVE
    public int marketSearchUser; // MARKET_SEARCH_USER
    public C_Boss bossInfo; // BOSS_BOSS_INFO
    public C_BossListBrief bossListBrief; // BOSS_BOSS_LIST_BRIEF
    public C_BossNote bossNote; // BOSS_NOTE
    public C_BossAttackResult bossAttackResult; // BOSS_ATTACK
    public C_BossReward bossReward; // BOSS_REWARD
    public C_PvPAttackResult pvpAttackResult; // PVP_ATTACK
    public C_PvPAttackCompleteResult pvpAttackCompleteResult; // PVP_ATTACK_COMPLETE
    public C_PvPReward pvpReward; // PVP_REWARD
    public C_RankList eventRankList; // EVENT_RANK_LIST_RESPONSE
    public C_KeyPair eventScoreRankChange; // EVENT_SCORE_RANK_CHANGE
    public C_EventScoreReward eventScoreReward; // EVENT_REWARD_SCORE_RESPONSE
    public C_EndlessStageOption endlessStageOption; // ENDLESS_STAGE_OPTIONS
    public C_EndlessDifficultyLevelChange endlessDifficultyLevelChange; // EVENT_ENDLESS_DIFFICULTY_LEVEL_CHANGE
    public C_EndlessDifficultyRankList endlessDifficultyRankList; // EVENT_ENDLESS_DIFFICULTY_RANK_LIST
    public C_EndlessCompleteStageReward endlessCompleteStageReward; // EVENT_ENDLESS_REWARD_COMPLETE_STAGE
    public C_ScuffleStageOption scuffleStageOption; // SCUFFLE_STAGE_OPTIONS
    public C_EndlessScoreStatistic endlessScoreStatistic; // EVENT_ENDLESS_ADD_SCORE_STATISTIC
    public C_ScuffleContWinRankList scuffleContWinRankList; // EVENT_SCUFFLE_CONTWIN_RANK_LIST
    public C_PvPAttackResult scuffleAttackResult; // EVENT_SCUFFLE_ATTACK
    public C_PvPAttackCompleteResult scuffleAttackCompleteResult; // EVENT_SCUFFLE_ATTACK_COMPLETE
    public int scuffleGroupLevel; // EVENT_SCUFFLE_GROUP_LEVEL_UP
    public C_ScuffleContWinChange scuffleContWinChange; // EVENT_SCUFFLE_CONTWIN_CHANGE
    public C_ScuffleContWinReward scuffleContWinReward; // EVENT_SCUFFLE_CONTWIN_REWARD
    public C_PvPOpponentBrief scuffleOpponentBrief; // EVENT_SCUFFLE_OPPONENT_INFO
    public C_TLActivityCubeResponse tlActivityCubeResponse; // TLA_GET_CUBE
    public C_ActivityRankInfo activityRankInfo; // COMMON_RANK_LIST_RESPONSE
    public C_ActivitySepcialItemChange activitySpecialItemTotal; // ACTIVITY_EQUIP_SPECIAL_TOTAL
    public C_ActivitySepcialItemChange activitySpecialItemChange; // ACTIVITY_EQUIP_SPECIAL
    public C_ActivityEquipmentResponse activityEquipmentResponse; // ACTIVITY_EQUIP_INFO
    public C_RefreshActivityEquip refreshActivityEquip; // REFRESH_ACTIVITY_EQUIP
    public C_DrawActivityEquipmentResponse drawActivityEquipmentResponse; // DRAW_ACTIVITY_EQUIP
    public C_ActivityRetinueResponse activityRetinueResponse; // ACTIVITY_RETINUEINFO
    public C_DrawActivityRetinueResponse drawActivityRetinueResponse; // DRAW_ACTIVITY_RETINUE
    public C_HegemonyEventStatus hegemonyEventStatus; // HEGEMONY_EVENT_STATUS
    public C_HegemonyKingdomRankList hegemonyKingdomRankList; // HEGEMONY_KINGDOM_RANK_LIST
    public C_HegemonyOpponentList hegemonyOpponentList; // HEGEMONY_OPPONENT_LIST_RESPONSE
    public C_PvPAttackResult hegemonyAttackResult; // HEGEMONY_ATTACK
    public C_PvPAttackCompleteResult hegemonyAttackCompleteResult; // HEGEMONY_ATTACK_COMPLETE
    public C_HegemonyNobilityLevelUp hegemonyNobilityLevelUp; // HEGEMONY_LEVEL_UP
    public int hegemonyLand; // HEGEMONY_LAND_CHANGE
    public int hegemonyTax; // HEGEMONY_TAX_CHANGE
    public C_HegemonyAttackHistory hegemonyAttackHistory; // HEGEMONY_ATTACK_HISTORY
    public int hegemonyGetTax; // HEGEMONY_GET_TAX
    public long hegemonyNextPermitGetTaxTime; // HEGEMONY_GET_TAX
    public int hegemonyDefendFormationID; // HEGEMONY_CHANGE_DEFEND_FORMATION
    public long hegemonyProtectEndTime; // HEGEMONY_PROTECTTIME_CHANGE
    public C_HegemonyScoreStatistic hegemonyScoreStatistic; // HEGEMONY_ADD_SCORE_STATISTIC
    public C_TreasureStageOption treasureStageOption; // EVENT_TREASURE_STAGE_OPTIONS
    public C_TreasureTotalLevelRankList treasureTotalLevelRankList; // EVENT_TREASURE_LEVEL_RANK_LIST
    public C_TreasureTreasureLevelPieceNumChange treasureTreasureLevelPieceNumChange; // EVENT_TREASURE_TREASURE_LEVEL_PIECE_NUM_CHANGE
    public C_TreasureHunterLevelChange treasureHunterLevelChange; // EVENT_TREASURE_HUNTER_LEVEL_CHANGE
    public C_TreasureScoreStatistic treasureScoreStatistic; // EVENT_TREASURE_ADD_SCORE_STATISTIC
    public C_RaidbossKillRankList raidbossKillRankList; // EVENT_RAIDBOSS_KILL_RANK_LIST
    public C_RaidbossScoreStatistic raidbossScoreStatistic; // EVENT_RAIDBOSS_ADD_SCORE_STATISTIC
    public C_RaidpvpMaxContWinRankList raidpvpMaxContWinRankList; // EVENT_RAIDPVP_MAXCONTWIN_RANK_LIST
    public C_RaidpvpScoreStatistic raidpvpScoreStatistic; // EVENT_RAIDPVP_ADD_SCORE_STATISTIC
    public C_VitalityInfo vitalityInfo; // VITALITY_INFO
    public C_VitalityGetReward vitalityGetReward; // VITALITY_REWARD
    public C_VitalityChange vitalityChange; // VITALITY_CHANGE
    public int sevenDaysTargetDay; // SEVENDAYSTARGET_DAY
    public int sevenDaysTargetFinishDay; // SEVENDAYSTARGET_DAY
    public int sevenDaysTargetRewardDay; // SEVENDAYSTARGET_DAY
    public C_SevenDaysStoreInfo sevenDaysStoreInfo; // SEVENDAYSSTORE_GET_INFO
    public C_SevenDaysStoreBuyResult sevenDaysStoreBuyResult; // SEVENDAYSSTORE_BUY
    public C_SevenDaysStoreNumChange sevenDaysStoreNumChange; // SEVENDAYSSTORE_ITEM_NUM_CHANGE
    public C_AchievementInfo achievementInfo; // ACHIEVEMENT_GET_INFO
    public C_AchievementGetReward achievementGetReward; // ACHIEVEMENT_GET_REWARD
    public C_SevenDaysTargetInfo sevenDaysTargetInfo; // SEVENDAYSTARGET_GET_INFO
    public C_SevenDaysGetReward sevenDaysGetReward; // SEVENDAYSTARGET_GET_REWARD
    public C_SevenDaysReachInfo sevenDaysReachInfo; // SEVENDAYSTARGET_REACH
    public int sevenDaysTargetAlertNum; // SEVENDAYSTARGET_ALERT_NUM
    public C_TLActivityExchangeInfo tlActivityExchangeInfo; // TLA_GET_EXCHANGE_INFO
    public C_TLActivityRechargeInfo tlActivityRechargeInfo; // TLA_GET_RECHARGE_INFO
    public C_TLSecKillInfo tlSecKillInfo; // TLA_GET_SECKILL_INFO
    public C_TLActivityUpgradeInfo tlActivityUpgradeInfo; // TLA_GET_UPGRADE_INFO
    public C_TLActivitySpendInfo tlActivitySpendInfo; // TLA_GET_SPEND_INFO
    public C_TLActivityCubeInfo tlActivityCubeInfo; // TLA_GET_CUBE_INFO
    public C_TLActivityLoginInfo tlActivityLoginInfo; // TLA_GET_LOGIN_INFO
    public C_TLActivityAltarInfo tlActivityAltarInfo; // TLA_GET_ALTAR_INFO
    public C_EnterActivityResponse enterActivityResponse; // ENTER_ACTIVITY
    public C_ActivityAnnounceInfo activityAnnounceInfo; // ACTIVITY_ANNOUNCE_INFO
    public C_TimesTargetInfo timesTargetInfo; // TIMESTARGET_GET_INFO
    public C_TimesGetReward timesGetReward; // TIMESTARGET_GET_REWARD
    public C_TimesTargetReach timesTargetReach; // TIMESTARGET_REACH
    public C_IntPair timesTargetAlert; // TIMESTARGET_ALERT_NUM
    public C_TimesBriefInfo timesBriefInfo; // TIMESTARGET_ID
    public C_TLActivityAltarPrayResponse tlActivityAltarPrayResponse; // TLA_GET_ALTAR
    public C_ActivityExchangeExchangeResult activityExchangeExchangeResult; // TLA_GET_EXCHANGE
    public C_ActivityRechargeGetRewardResult activityRechargeGetRewardResult; // TLA_GET_RECHARGE
    public C_ActivitySpendGetRewardResult activitySpendGetRewardResult; // TLA_GET_CONSUME
    public C_ActivityLogInGetRewardResult activityLogInGetRewardResult; // TLA_GET_LOGIN
    public C_ActivityUpgradeGetRewardResult activityUpgradeGetRewardResult; // TLA_GET_UPGRADE
    public C_SecKillBuyResult secKillBuyResult; // TLA_SECKILL_BUY
    public C_SecKillNumChange secKillNumChange; // TLA_SECKILL_NUM_CHANGE
    public C_TLA_Status tlaStatus; // TLA_STATUS
    public C_RankList seasonRankList; // SEASON_RANK_LIST
    public C_TalkingDataOnReward talkingDataOnReward; // TALKING_DATA_ON_EVENT
    public C_TalkingDataOnPurchase talkingDataOnPurchase; // TALKING_DATA_ON_PURCHASE
    public C_TalkingDataChargeSuccess talkingDataChargeSuccess; // TALKING_DATA_CHARGE_SUCCESS
    public C_TalkingDataOnEvent talkingDataOnEvent; // TALKING_DATA_ON_EVENT_X
    public EndBattleSkillResponseProto endBattleSkillResponse; // END_BATTLE_SKILL
    public C_WishResponse wishResponse; // WISH
    public List<C_WishRankDetail> wishRankDetailList; // WISH_SET
    public C_RuleLevelResponse ruleLevelResponse; // RULE_UP
    public C_RealmUpResponse realmUpResponse; // REALM_UP
    public C_RetinueMyRetinueOnResponse retinueMyRetinueOnResponse; // RETINUE_MYRETINUE_ON
    public C_RetinueMyRetinueOffResponse retinueMyRetinueOffResponse; // RETINUE_MYRETINUE_OFF
    public C_RetinueMyWeaponOnResponse retinueMyWeaponOnResponse; // RETINUE_MYWEAPON_ON
    public C_RetinueMyWeaponOffResponse retinueMyWeaponOffResponse; // RETINUE_MYWEAPON_OFF
    public C_RetinueChange retinueRankUp; // RETINUE_RANKUP
    public C_RetinueRunesInLay retinueRunesInLay; // RETINUE_RUNESINLAY
    public C_RetinueChange retinueStarUp; // RETINUE_STARUP
    public C_RetinueChange retinueLevelUp; // RETINUE_LEVELUP
    public C_RetinueInBattleResponse retinueInBattleResponse; // RETINUE_INBATTLE
    public C_RetinueComposeResponse retinueComposeResponse; // RETINUE_COMPOSE
    public C_WeaponComposeResult weaponComposeResult; // WEAPON_COMPOSE
    public C_RuneComposeResult runeComposeResult; // RUNE_COMPOSE
    public C_RetinueInLayOneKey retinueInLayOneKey; // RETINUE_INLAY_ONEKEY
    public int retinueDrawCard; // RETINUE_DRAWCARD
    public C_DrawCardResponse drawCardResponse; // DRAWCARD
    public C_EnterStoreResponse enterStoreResponse; // STOREENTER
    public C_TalentCreateResponse talentCreateResponse; // TALENT_CREATE
    public C_TalentLevelUpResponse talentLevelUpResponse; // TATLENT_LEVELUP
    public C_TalentRemoveResponse talentRemoveResponse; // TALENT_REMOVE
    public C_TalentLockResponse talentLockResponse; // TALENTLOCK
    public C_IntPair changeTalentTab; // CHANGE_TALENT_TAB
    public C_StartArenaResponse startArenaResponse; // START_ARENA
    public C_RefreshShopResponse refreshShopResponse; // REFRESH_SHOP
    public C_BuyTimesResponse buyTimesResponse; // BUY_TIMES
    public C_RefreshOpponentResponse refreshOpponentResponse; // REFRESH_OPPONENT
    public C_ArenaFormationChangeResponse arenaFormationChangeResponse; // ARENA_FORMATION_CHANGE
    public C_ArenaFormationChangeResponse peakFormationChangeResponse; // PEAK_SET_FORMATION
    public C_BuyStageBossResponse buyStageBossTimesResponse; // BUY_STAGEBOSS_TIMES
    public C_CurrentOpponentResponse currentOpponentResponse; // CURRENT_OPPONENT
    public C_DiamondBuyCommodityResponse diamondBuyCommodityResponse; // DIAMONDBUY_COMMODITY
    public C_EventGoblinStartResponse eventGoblinStartResponse; // START_GBL
    // The gold one click gives in the goblin battle (START_GBL's goldRatio).
    public double goblinClickGoldNum;
    public int endGBLResult; // END_GBL
    public C_Reward endGBLReward; // END_GBL
    public C_DamageLadderEnterResponse damageLadderEnterResponse; // ENTER_DAMAGE
    public C_DamageLadderStartResponse damageLadderStartResponse; // START_DAMAGE
    public C_DamageLadderEndResponse damageLadderEndResponse; // END_DAMAGE
    public C_RankListResponse rankListResponse; // RANK_LIST
    public C_BuyMonthCardResponse buyMonthCardResponse; // BUY_MONTHCARD
    public C_BuyDiamandResponse buyDiamandResponse; // BUY_DIAMOND
    public C_FirstRechargeReward firstRechargeReward; // FIRSTRECHARGE_REWARD
    public C_BeginSecretPlaceFightResponse beginSecretPlaceFightResponse; // BEGIN_SECRETPLACE_FIGHT
    public C_EndSecretPlaceResponse endSecretPlaceResponse; // END_SECRETPLACE_FIGHT
    public C_ResetResponse secretPlaceResetResponse; // RESET_SECRETPLACE
    public C_BeginAutoUpResponse beginAutoUpResponse; // BEGIN_AUTO_UP
    public int mineReset; // MINER_RESET
    public C_RankChange rankChange; // RANK_CHANGE
    public C_SecretStoreRefreshResponse secretStoreRefreshResponse; // SECRETSTORE_REFRESH
    public C_SecretStoreBuyItemResponse secretStoreBuyItemResponse; // SECRETSTORE_BUY
    public C_MineResponse mineResponse; // MINER_RESPONSE
    public C_ResetMinerResponse resetMinerResponse; // MINER_MANULRESET
    public C_MeltResponse meltResponse; // MELT
    public C_RebirthResponse rebirthResponse; // REBIRTH
    public int hangUpBeginResult; // HANGUP_BEGIN
    public int hangUpEndResult; // HANGUP_END
    public C_HangUpBagReceive hangUpBagReceive; // HANGUP_BAGRECEIVE
    public C_BossAchievementGetRewardResponse bossAchievementGetRewardResponse; // ACHIEVEMENT_BOSS_GET_REWARD
    public C_FixSoulResponse fixSoulResponse; // FIX_SOUL
    public C_BlackMarketResponse blackMarketResponse; // REFRESH_BLACKMARKET
    public C_HitPotResponse hitPotResponse; // HIT_POT
    public C_CapturePotResponse capturePotResponse; // CAPTURE_POT
    public C_UpToolLevelResponse upToolLevelResponse; // UPTOOL_LEVEL
    public C_MysteryCaveResponse mysteryCaveResponse; // MYSTERYCAVE
    public C_MysteryCaveGetItem mysteryCaveGetItem; // MYSTERYCAVE_GETITEM
    public C_OperationMysteryStoneResponse operationMysteryStoneResponse; // OPERATION_MYSTERYSTONE
    public C_SummonCainResponse summonCainResponse; // SUMMON_CAIN
    public C_GambleStoneResponse gambleStoneResponse; // GAMBLE_STONE
    public C_GambleStoneRefineResponse gambleStoneRefineResponse; // COMPOSE_STONE
    public List<int> guildStatus; // GUILD_STATUS
    public C_ActivityDialInfo activityDialInfo; // ACTIVITY_DIAL_INFO
    public List<DialLuckyInfoProto> dialLuckyInfo; // ACTIVITY_DIAL_UPDATE
    public int dialServerRechargeNum; // ACTIVITY_RECHARGE_COUNT_CHANGE
    public int dialRemainDrawTimes; // ACTIVITY_REMAINS
    public C_DialGetRewardResult dialGetRewardResult; // ACTIVITY_DRAW
    public int activityContractResult; // ACTIVITY_CONTRACT_QUERRY
    public C_ActivityContractInfo activityContractInfo; // ACTIVITY_CONTRACT_QUERRY
    public C_ContractPlayerInfo contractPlayerInfo; // ACTIVITY_CONTRACTINFO_CHANGE
    public int activityContractSignApply; // ACTIVITY_SIGN_APPLY
    public C_BackYardMineInfo backYardMineInfo; // ENTER_BACKYARDMINE
    public C_BackYardMineUpgradeResponse backYardMineUpgradeResponse; // UPGRADE_BACKYARDMINE
    public C_BackYardMineShowRewardResponse backYardMineShowRewardResponse; // SHOW_BACKYARDMINE_REWARD
    public C_BackYardMineGetRewardResponse backYardMineGetRewardResponse; // GET_BACKYARDMINE_REWARD
    public C_CliffMountainInfo cliffMountainInfo; // ENTER_CLIFFMOUNTAIN
    public int openCliffMountainResult; // OPEN_CLIFFMOUNTAIN
    public C_RobMineResponse robMineResponse; // ROB_CLIFFMOUNTAIN
    public C_TakeOrGiveUpMineResponse takeOrGiveUpMineResponse; // TAKEorGIVEUP_CLIFFMOUNTAIN
    public C_CliffMountainShowReward cliffMountainShowReward; // SHOW_CLIFFMOUNTAIN_REWARD
    public C_CliffMountainGetReward cliffMountainGetReward; // GET_CLIFFMOUNTAIN_REWARD
    public C_RefreshCliffMountainResponse refreshCliffMountainResponse; // REFREASH_CLIFFMOUNTAIN
    public C_AlchemyInfo alchemyInfo; // ENTER_ALCHEMY
    public C_AlchemyResponse alchemyResponse; // ALCHEMY
    public C_AlchemyBreakResponse alchemyBreakResponse; // ALCHEMY_BREAK
    public int alchemyRefreshResult; // ALCHEMY_REFRESH
    public C_ActivityNewCubeInfo activityNewCubeInfo; // ACTIVITY_NEWCUBE_INFO
    public C_ActivityNewCubeDrawResponse activityNewCubeDrawResponse; // ACTIVITY_NEWCUBE_DRAW
    public C_ActivitySingleChargeInfo activitySingleChargeInfo; // ACTIVITY_ONCERECHARGE_INFO
    public C_ActivitySingleChargeGetRewardResponse activitySingleChargeGetRewardResponse; // ACTIVITY_ONCERECHARGE_GETREWARD
    public C_PlanesVote planesVote; // PLANES_ENTER
    public C_BeliefGoResult beliefGoResult; // BELIEF_GO
    public C_BeliefUpgradeStructureResponse beliefUpgradeStructureResponse; // BELIEF_BUILD
    public C_BeliefFightEndResponse beliefFightEndResponse; // BELIEF_FIGHT_END
    public int buyDiceResult; // BELIEF_BUY_DICE
    public C_BeliefTravelResult beliefTravelResult; // BELIEF_TRAVEL
    public C_GodHoodSetResponse godHoodSetResponse; // GODHOOD_SET
    public C_GodHoodRefreshReponse godHoodRefreshReponse; // GODHOOD_REFRESH
    public C_GodHoodRefreshConfirmResponse godHoodRefreshConfirmResponse; // GODHOOD_REFRESH_CONFIRM
    public int oneKeyItemsChangeResult; // ONEKEY_ITEMS_CHANGE
    public List<C_IntPair> oneKeyItemsChange; // ONEKEY_ITEMS_CHANGE
    public C_ActivityGetRankInfo activityGetRankInfo; // ACTIVITY_GET_RANK_INFO
    public int soulConvertResult; // SOUL_CONVERT
    public C_IntPair soulConvertSource; // SOUL_CONVERT
    public C_IntPair soulConvertTarget; // SOUL_CONVERT
    public int soulConvertNum; // SOUL_CONVERT
    public C_ResetGreatSPResponse resetGreatSPResponse; // RESET_GREATESP
    public C_BattleGreatSPResponse battleGreatSPResponse; // BATTLE_GREATESP
    public C_GrandSecretFormationChangeResponse grandSecretFormationChangeResponse; // GSP_FORMATION_CHANGE
    public C_GrandSecretPlaceAutoUpResponse grandSecretPlaceAutoUpResponse; // GSP_AUTOUP
    public C_MysteryStoneOneBtnApartResultResponse mysteryStoneOneBtnApartResultResponse; // ONKEY_APRAT
    public C_RefreshWanted refreshWanted; // REFRESH_WANTEDLIST
    public C_WantedBattleBegin wantedBattleBegin; // BEGIN_WANTEDBOSS
    public C_WantedBattleEnd wantedBattleEnd; // END_WANTEDBOSS
    public int shareWantedResult; // SHAREWANTED
    public C_BossOperate bossOperate; // BOSSOPERATE
    public C_BossListChange bossListChange; // BOSSINFO_CHANGE
    public C_WantedDamageReward wantedDamageReward; // WANTED_DAMAGEREWARD
    public bool arenaShopRefreshAlert; // STORE_REFRESH_ALERT
    public bool secretShopRefreshAlert; // STORE_REFRESH_ALERT
    public bool damageShopRefreshAlert; // STORE_REFRESH_ALERT
    public bool deathShopRefreshAlert; // STORE_REFRESH_ALERT
    public C_ZeroClockRefreshResponse zeroClockRefreshResponse; // ZERO_OCLOCK_REFRESH
    public C_WeeklyGiftResponse weeklyGiftResponse; // WEEKLYGIFT
    public C_WeeklyGift weeklyGift; // WEEKLYGIFT_SHOW
    public C_DailyGiftResponse dailyGiftResponse; // DAILYGIFT
    public C_DailyGift dailyGift; // DAILYGIFT_SHOW
    public C_OnceGiftResponse onceGiftResponse; // ONCEGIFT
    public C_OnceGift onceGift; // ONCEGIFT_SHOW
    public C_GuildBossBegin guildBossBegin; // GUILDBOSS_BEGIN
    public C_GuildBossEnd guildBossEnd; // GUILDBOSS_END
    public C_GuildBossRewardInfo guildBossRewardInfo; // GUILDBOSS_REWARDINFO
    public C_GuildBossGetRewardResponse guildBossGetRewardResponse; // UNION_BOSS_GETREWARD
    public C_WeaponEnchantRefresh weaponEnchantRefresh; // WEAPONENCHANT_REFRESH
    public C_WeaponEnchantRefreshAll weaponEnchantRefreshAll; // WEAPONENCHANT_ALLREFRESH
    public int jlOrderResult; // JL_CREATE_ORDER
    public string jlOrderID; // JL_CREATE_ORDER
    public string mzOrderSign; // MZ_CREATE_ORDER
    public C_StringString vivoOrder; // VIVO_CREATE_ORDER
    public string jzOrderSign; // JZ_CREATE_ORDER
    public string nubiaOrder; // NUBIA_CREATE_ORDER
    public C_WeaponChange weaponAwake; // GODWEAPON_AWAKEN
    public C_RetinueChange retinueAwake; // RETINUE_AWAKEN
    public C_GuildShop guildShop; // UNION_ENTERSHOP
    public C_GuildShopBuyResponse guildShopBuyResponse; // UNION_BUYITEM
    public C_IntPair setHangUpTalentPage; // SetHangUpTalentPage
    public C_WeaponEquipExtraResponse weaponEquipExtraResponse; // WEAPON_EQUIP_EXTRA
    public C_WeaponEquipExtraResponse weaponUnEquipExtraResponse; // WEAPON_UNEQUIP_EXTRA
    public int extraWeaponInit; // WEAPON_EXTRA_INIT
    public C_UnionInfoChange unionInfoChange; // UNION_INFO_CHANGE
    public C_UnionListResponse unionListResponse; // UNION_LIST
    public C_UnionDetailResponse unionDetailResponse; // UNION_DETAIL
    public C_UnionMessageResponse unionMessageResponse; // UNION_LOG
    public int unionMemberChangeID; // UNION_MEMBER_CHANGE
    public int unionMemberChangeType; // UNION_MEMBER_CHANGE
    public int unionMemberChangeAction; // UNION_MEMBER_CHANGE
    public C_UnionExpChange unionExpChange; // UNION_EXP_CHANGE
    public C_UnionCreateResponse unionCreateResponse; // UNION_CREATE
    public C_UnionSearchResponse unionSearchResponse; // UNION_SEARCH
    public C_UnionApplyResponse unionApplyResponse; // UNION_APPLY
    public C_UnionMemeber unionApplyRequestMember; // UNION_APPLY_REQUEST
    public int unionApplyRequestAction; // UNION_APPLY_REQUEST
    public C_UnionApplyProcessResponse unionApplyProcessChairmanResponse; // UNION_APPLY_PROCESS
    public C_UnionApplyProcessResponse unionApplyProcessResponse; // UNION_APPLY_PROCESS
    public C_IntPair unionKickMember; // UNION_KICK_MEMBER
    public int unionKickMemberInform; // UNION_KICK_MEMBER_INFORM
    public int unionRetire; // UNION_RETIRE
    public C_UnionDonateResponse unionDonateResponse; // UNION_DONATE
    public C_UnionDonateGetRewardResponse unionDonateGetRewardResponse; // UNION_DONATE_GETREWARD
    public C_UnionDonateInfoResponse unionDonateInfoResponse; // UNION_DONATE_INFO
    public C_UnionBossList unionBossList; // UNION_BOSS_INFO
    public C_UnionBossSetTargetResponse unionBossSetTargetResponse; // UNION_BOSS_SET_TARGET
    public C_UnionMemberQuitResponse unionMemberQuitResponse; // UNION_MEMBER_QUIT
    public C_UnionViceChairmenResponse unionViceChairmenResponse; // UNION_APOINT_VICECHAIREMEN
    public C_IntPair unionImpeach; // UNION_IMPEACH_CHAIREMEN
    public int unionChairmanDemiseResult; // UNION_CHAIREMEN_DEMISE
    public int unionChairmanDemiseMemberID; // UNION_CHAIREMEN_DEMISE
    public int unionChairmanDemiseChairman; // UNION_CHAIREMEN_DEMISE
    public C_SurvivorEnterResponse survivorEnterResponse; // EVENT_SURVIVOR_ENTER
    public C_SurvivorTrialBeginResponse survivorTrialBeginResponse; // EVENT_SURVIVOR_BATTLE_BEGIN
    public int failSurvivorTrial; // FAIL_SURVIVOREVENT
    public C_SkillBattleEnterResponse skillBattleEnterResponse; // EVENT_SURVIVOR_SKILL_ENTER
    public C_SkillBattleBeginResponse skillBattleBeginResponse; // SKILL_BATTLE_BEGIN
    public C_SkillBattleEndResponse skillBattleEndResponse; // SKILL_BATTLE_END
    public C_SendChatResponse sendChatResponse; // SEND_CHAT_RESULT_OBSOLETE
    public int relicEnhanceResult; // RELIC_ENHANCE_RESULT
    public int relicInlayResult; // RELIC_INLAY
    public int relicDecompositionResult; // RELIC_DECOMPOSITION_RESULT
    public long relicDecompositionReturnedSpirit; // RELIC_DECOMPOSITION_RESULT
    public C_ResetExchangeResponse resetExchangeResponse; // RELIC_PALACE_RESET
    public C_RelicSpiritExchangeResponse relicSpiritExchangeResponse; // RELIC_EXCHANGE
    public int changeStatueResult; // RELIC_PALACE_CHANGE_STATUE
    public List<int> mysteryCaveEnterValues; // ENTER_MYSTERYCAVE
    public string errorString; // ERROR_STRING
    public C_IntPair serverForceAction; // SERVER_FORCE_ACTION
    public C_PeakFightResultResponse peakFightResultResponse; // PEAK_FIGHT_RESULT
    public C_PeakFightResultResponse peakArenaBattleResultResponse; // PA_ARENA_BATTLE_RESULT
    public bool peakArenaNewSeason; // PA_NEW_SEASON
    public C_EnterPeakArenaResponse enterPeakArenaResponse; // PA_ENTER
    public C_PARefreshOpponent paRefreshOpponent; // PA_REFRESH_OPPONENT
    public int paRefreshTimes; // PA_REFRESH_TIMES_CHANGE
    public C_PeakArenaRewardResponse peakArenaRewardResponse; // PA_GET_REWARD
    public int paShopBuyResult; // PA_SHOP_BUY_RESPONSE
    public int paChallengeTimes; // PA_CHALLENGETIME_CHANGE
    public int paBuyTimes; // PA_BUYTIME_CHANGE
    public C_OverServerResponse overServerResponse; // OVER_SERVER_RESPONSE
    #endregion
}
