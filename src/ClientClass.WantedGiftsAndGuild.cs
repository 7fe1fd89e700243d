/*
 * Turns server messages from the lanmetia namespace into the client's C_ objects for wanted
 * bosses, weekly, daily and one-time gift packs, guild (union) boss, shop, donation and membership
 * data, weapon enchants, activity rankings and godhood slots. Each public static builder takes one
 * proto, creates a new client object, copies scalar fields across (often under different names)
 * and calls smaller builders for nested messages and for each list element. Shared builders such
 * as S2C_Build_WantedBoss, S2C_BuildGuildShopItem, S2C_BuildUnionBossInfo and S2C_BuildGodHoodInfo
 * are reused by several parents. No state is kept between calls. Some builders null-check their
 * input and return a partly default object, while others read the proto directly.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class ClientClass
{
    #region WantedResponseClient Build
    /// <summary>
    /// Copies the result code and auto flag, then appends one C_WantedBoss per wantedInfo entry, in
    /// server order, to the wantedList that the new C_RefreshWanted already holds; no list is
    /// created here.
    /// </summary>
    public static C_RefreshWanted S2C_Build_RefreshWanted(lanmetia.WantedRefreshResponseProto proto)
    {
        C_RefreshWanted data = new C_RefreshWanted();
        data.result = proto.result;
        data.isAuto = proto.isAuto;

        // An empty wantedInfo leaves wantedList as the new object holds it; each entry goes
        // through the same builder that boss-change notices use.
        for (int index = 0; index < proto.wantedInfo.Count; ++index)
        {
            data.wantedList.Add(S2C_Build_WantedBoss(proto.wantedInfo[index]));
        }

        return data;
    }

    /// <summary>
    /// Wraps a single changed boss together with the server's changeType value, reusing
    /// S2C_Build_WantedBoss so list entries and change notices share the same field mapping.
    /// </summary>
    public static C_BossListChange S2C_Build_BossListChange(lanmetia.BossInfoChangeProto proto)
    {
        return new C_BossListChange { BossInfo = S2C_Build_WantedBoss(proto.bossListInfo), changeType = proto.changeType, };
    }
    #endregion

    #region WantedResponseClient Build
    /// <summary>
    /// The server's instanId lands in instanceID, and each reward item is appended to the rewards
    /// list held by the new object, keeping server order.
    /// </summary>
    public static C_BossOperate S2C_Build_BossOperate(lanmetia.BossOperateResponseProto proto)
    {
        C_BossOperate data = new C_BossOperate();
        data.result = proto.result;
        data.instanceID = proto.instanId;
        data.isAuto = proto.isAuto;
        for (int index = 0; index < proto.reward.Count; ++index)
        {
            data.rewards.Add(S2C_Build_Item(proto.reward[index]));
        }
                
        return data;
    }
    #endregion   

    #region WantedBattleResponseClient Build
    /// <summary>
    /// bossInfo is built only when the server sent one, so on a failed result the client object
    /// keeps whatever default its type gives that field, and readers should check it.
    /// </summary>
    public static C_WantedBattleBegin S2C_Build_WantedBattleBegin(lanmetia.WantedBattleBeginResponseProto proto)
    {
        C_WantedBattleBegin data = new C_WantedBattleBegin();
        data.result = proto.result;
        if (proto.bossInfo != null)
            data.bossInfo = S2C_Build_WantedBossInfo(proto.bossInfo);

        data.battleType = proto.battleType;
        return data;
    }

    /// <summary>
    /// Each of the four reward slots (attack, attend, kill, find) is built separately through
    /// S2C_Build_Item with no presence check, and curHP and playerCurHP become bossCurHp and
    /// playerHp.
    /// </summary>
    public static C_WantedBattleEnd S2C_Build_WantedBattleEnd(lanmetia.WantedBattleEndResponseProto proto)
    {
        return new C_WantedBattleEnd()
        {
            result = proto.result,
            instanceID  = proto.instanId,
            finderID    = proto.finderId,
            hasShared   = proto.hasShared,
            bossCurHp   = proto.curHP,
            playerHp    = proto.playerCurHP,

            attackReward = S2C_Build_Item(proto.attackReward),
            attendReward = S2C_Build_Item(proto.attendReward),
            killReward   = S2C_Build_Item(proto.killReward),
            findReward   = S2C_Build_Item(proto.findReward),
                        
            killNum      = proto.killNum,
        };
    }

    /// <summary>
    /// Wraps the result code and one C_WantedReward built by S2C_Build_BossReward, which carries
    /// the reward id, kill count and item list.
    /// </summary>
    public static C_WantedDamageReward S2C_Build_WantedDamageReward(lanmetia.WantedDamageRewardResponseProto proto)
    {
        return new C_WantedDamageReward()
        { 
            result = proto.result,
            reward = S2C_Build_BossReward(proto.reward),
        };
    }

    #endregion

    #region ZeroClockRefreshResponseClient Build
    /// <summary>
    /// Collects the daily counters the server resets in one message: mystery cave level, experience
    /// and remaining tries with its tools, black market counts, the secret place battle count,
    /// wanted damage, claimed ids and challenge count, wishes and the wanted boss kill count.
    /// </summary>
    public static C_ZeroClockRefreshResponse S2C_BuildZeroClockRefresh(lanmetia.ZeroOclockRefreshProto proto)
    {
        C_ZeroClockRefreshResponse cproto = new C_ZeroClockRefreshResponse();
        cproto.mysteryCaveAdvanceExp = proto.mysteryCaveAdvanceExp;
        cproto.mysteryCaveCurLevel = proto.mysteryCaveCurLevel;
        cproto.mysteryCaveDayRemain = proto.mysteryCaveDayRemain;
        cproto.mysteryCaveTurnRemain = proto.mysteryCaveTurnRemain;
        // A new list is created before filling, so the result holds its own C_Tool objects even
        // when the server sends no tools.
        cproto.mysteryCaveTool = new List<C_Tool>();
        for (int i = 0; i < proto.mysteryCaveTool.Count; i++)
        {
            cproto.mysteryCaveTool.Add(S2C_Build_Tool(proto.mysteryCaveTool[i]));
        }
        cproto.blackMarketCaptureNum = proto.blackMarketCaptureNum;
        cproto.blackMarketHitNum = proto.blackMarketHitNum;
        cproto.blackMarketRefreshNum = proto.blackMarketRefreshNum;
        cproto.greateSecretPlaceBattleTimes = proto.greateSecretPlaceBattleTimes;
        cproto.wantedTotalDamage = proto.wantedTotalDamage;
        // The claimed ids are copied one by one into a new list, so later changes on the client do
        // not touch the proto's collection.
        cproto.wantedAlreadyGot = new List<int>();
        for (int i = 0; i < proto.wantedAlreadyGot.Count; i++)
        {
            cproto.wantedAlreadyGot.Add(proto.wantedAlreadyGot[i]);
        }
        cproto.wantedChallengeTimes = proto.wantedChallengeTimes;
        
        //每天许愿次数
        cproto.wishTimes = proto.wishTimes;

        // The server field killNum is stored under the name wantedBossKillNum.
        cproto.wantedBossKillNum = proto.killNum;

        return cproto;
    }
    #endregion

    #region WeeklyGiftResponseClient Build
    /// <summary>
    /// Builds one C_WeeklyGiftItem per server tier through S2C_buildWeeklyGiftItem, keeping server
    /// order; an empty item list gives an empty itemList.
    /// </summary>
    public static C_WeeklyGift S2C_Build_WeeklyGift(lanmetia.WeeklyGiftProto proto)
    {
        C_WeeklyGift cproto = new C_WeeklyGift();
        cproto.itemList = new List<C_WeeklyGiftItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            cproto.itemList.Add(S2C_buildWeeklyGiftItem(proto.item[i]));
        }
        
        return cproto;
    }

    /// <summary>
    /// A tier keeps its level, its content as C_ActivityItem entries, the old and new price and
    /// whether it was already claimed.
    /// </summary>
    public static C_WeeklyGiftItem S2C_buildWeeklyGiftItem(lanmetia.WeeklyGiftItemProto proto)
    {
        C_WeeklyGiftItem cproto = new C_WeeklyGiftItem();
        cproto.level = proto.level;
        cproto.activityItemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            cproto.activityItemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }
        cproto.oldPrice = proto.oldPrice;
        cproto.newPrice = proto.newPrice;
        cproto.hasGot = proto.hasGot;

        return cproto;
    }


    /// <summary>
    /// Purchase reply: the level says which tier was bought and the items are what was granted,
    /// built the same way as the tier contents.
    /// </summary>
    public static C_WeeklyGiftResponse S2C_BuildWeeklyGiftResponse(lanmetia.WeeklyGiftResponseProto proto)
    {
        C_WeeklyGiftResponse cproto = new C_WeeklyGiftResponse();
        cproto.result = proto.result;
        cproto.level = proto.level;
        cproto.rewardItemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            cproto.rewardItemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }

        return cproto;
    }
    #endregion

    #region DailyGiftResponseClient Build

    /// <summary>
    /// Same shape as the weekly builder, but the tiers have no prices; each tier is built by
    /// S2C_BuildDailyGiftItem.
    /// </summary>
    public static C_DailyGift S2C_BuildDailyGift(lanmetia.DailyGiftProto proto)
    {
        C_DailyGift cproto = new C_DailyGift();
        cproto.itemList = new List<C_DailyGiftItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            cproto.itemList.Add(S2C_BuildDailyGiftItem(proto.item[i]));
        }

        return cproto;
    }

    /// <summary>
    /// Copies level, the tier's activity items and the claimed flag.
    /// </summary>
    public static C_DailyGiftItem S2C_BuildDailyGiftItem(lanmetia.DailyGiftItemProto proto)
    {
        C_DailyGiftItem cproto = new C_DailyGiftItem();
        cproto.level = proto.level;

        cproto.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            cproto.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }

        cproto.hasGot = proto.hasGot;
        return cproto;
    }


    /// <summary>
    /// Claim reply with the claimed tier's level and the granted items as C_ActivityItem entries.
    /// </summary>
    public static C_DailyGiftResponse S2C_BuildDailyGiftResponse(lanmetia.DailyGiftResponseProto proto)
    {
        C_DailyGiftResponse cproto = new C_DailyGiftResponse();
        cproto.result = proto.result;
        cproto.level = proto.level;

        cproto.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            cproto.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }

        return cproto;
    }
    #endregion

    #region OnceGiftResponseClient Build

    /// <summary>
    /// Mirrors the daily gift builder for one-time packs; tiers come from S2C_BuildOnceGiftItem in
    /// server order.
    /// </summary>
    public static C_OnceGift S2C_BuildOnceGift(lanmetia.OnceGiftProto proto)
    {
        C_OnceGift cproto = new C_OnceGift();
        cproto.itemList = new List<C_OnceGiftItem>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            cproto.itemList.Add(S2C_BuildOnceGiftItem(proto.item[i]));
        }

        return cproto;
    }

    /// <summary>
    /// Copies level, item contents and the claimed flag, as the daily tier builder does.
    /// </summary>
    public static C_OnceGiftItem S2C_BuildOnceGiftItem(lanmetia.OnceGiftItemProto proto)
    {
        C_OnceGiftItem cproto = new C_OnceGiftItem();
        cproto.level = proto.level;
        cproto.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            cproto.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }

        cproto.hasGot = proto.hasGot;
        return cproto;
    }


    /// <summary>
    /// Claim reply for a one-time pack: result, tier level and granted items.
    /// </summary>
    public static C_OnceGiftResponse S2C_BuildOnceGiftResponse(lanmetia.OnceGiftResponseProto proto)
    {
        C_OnceGiftResponse cproto = new C_OnceGiftResponse();
        cproto.result = proto.result;
        cproto.level = proto.level;
        cproto.itemList = new List<C_ActivityItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            cproto.itemList.Add(S2C_Build_ActivityItem(proto.items[i]));
        }

        return cproto;
    }
    #endregion

    #region GuildBossResponseClient Build
    /// <summary>
    /// Passes bossInfo to S2C_BuildUnionBossInfo without a null check, so the server is expected to
    /// send it even when the result is an error.
    /// </summary>
    public static C_GuildBossBegin S2C_BuildGuildBossBegin(lanmetia.GuildBossBeginBattleResponseProto proto)
    {
        C_GuildBossBegin cproto = new C_GuildBossBegin();
        cproto.result = proto.result;
        cproto.bossInfo = S2C_BuildUnionBossInfo(proto.bossInfo);
        return cproto;
    }

    /// <summary>
    /// Field names change on the way in: instId becomes instID, challengeNum becomes challengeTimes
    /// and contributePoints becomes contributionPoints.
    /// </summary>
    public static C_GuildBossEnd S2C_BuildGuildBossEnd(lanmetia.GuildBossEndBattleResponseProto proto)
    {
        C_GuildBossEnd cproto = new C_GuildBossEnd();
        cproto.result = proto.result;
        cproto.newDamage = proto.newDamage;
        cproto.unionGold = proto.unionGold;
        cproto.instID = proto.instId;
        cproto.challengeTimes = proto.challengeNum;
        cproto.contributionPoints = proto.contributePoints;
        return cproto;
    }

    /// <summary>
    /// Builds two independent lists, the displayable items and the boxes already opened, then
    /// copies the guild gold and remaining time.
    /// </summary>
    public static C_GuildBossRewardInfo S2C_BuildGuildBossRewardInfo(lanmetia.GuildBossRewardShowProto proto)
    {
        C_GuildBossRewardInfo cproto = new C_GuildBossRewardInfo();
        cproto.showList = new List<C_Item>();
        for (int i = 0; i < proto.showList.Count; i++)
        {
            cproto.showList.Add(S2C_Build_Item(proto.showList[i]));
        }

        cproto.gotRewardList = new List<C_GuildBossRewardBox>();
        for (int i = 0; i < proto.gotRewardList.Count; i++)
        {
            cproto.gotRewardList.Add(S2C_BuildGuildBossRewardBox(proto.gotRewardList[i]));
        }

        cproto.unionGold = proto.unionGold;
        cproto.remainTime = proto.remainTime;
        return cproto;
    }

    /// <summary>
    /// Accepts a null proto and then returns an empty box whose fields keep their defaults, so
    /// callers that build list entries never get null back.
    /// </summary>
    public static C_GuildBossRewardBox S2C_BuildGuildBossRewardBox(lanmetia.GuildBossRewardBoxProto proto)
    {
        C_GuildBossRewardBox cproto = new C_GuildBossRewardBox();
        if (proto != null)
        {
            cproto.gotPlayerID = proto.gotPlayerId;
            cproto.item = S2C_Build_Item(proto.item);
            cproto.ID = proto.id;
            cproto.gotPlayerName = proto.gotPlayerName;
        }
        return cproto;
    }

    /// <summary>
    /// Unlike S2C_BuildGuildBossRewardBox, which would return an empty box, a missing reward leaves
    /// rewardItem null here, so code reading this response must test rewardItem before use.
    /// </summary>
    public static C_GuildBossGetRewardResponse S2C_BuildGuildBossGetRewardResponse(lanmetia.GuildBossGetRewardResponseProto proto)
    {
        C_GuildBossGetRewardResponse cproto = new C_GuildBossGetRewardResponse();
        cproto.result = proto.result;
        if (proto.reward != null)
        {
            cproto.rewardItem = S2C_BuildGuildBossRewardBox(proto.reward);
        }
        else
        {
            cproto.rewardItem = null;
        }
        cproto.boxID = proto.boxId;
        cproto.unionGold = proto.unionGold;
        return cproto;
    }
    #endregion

    #region WeaponRefineResponseClient Build
    /// <summary>
    /// Reply to refreshing one weapon's enchant: result, weapon id and the current enchant built by
    /// S2C_BuildEnchantInfo.
    /// </summary>
    public static C_WeaponEnchantRefresh S2C_BuildWeaponEnchantRefresh(lanmetia.WeaponEnchantRefreshProto proto)
    {
        return new C_WeaponEnchantRefresh
        { 
            result = proto.result,
            weaponID = proto.weaponId,
            enchantInfo = S2C_BuildEnchantInfo(proto.curEnchant)
        };
    }

    /// <summary>
    /// When the proto is null, weaponID is set to -1 so receivers can tell there is no weapon, and
    /// enchantInfo is left unassigned.
    /// </summary>
    public static C_WeaponEnchantChange S2C_BuildWeaponEnchantChange(lanmetia.WeaponEnchantChangeProto proto)
    {
        C_WeaponEnchantChange cproto = new C_WeaponEnchantChange();
        if (proto != null)
        {
            cproto.weaponID = proto.weaponId;
            cproto.enchantInfo = S2C_BuildEnchantInfo(proto.enchantInfo);
        }
        else
        {
            cproto.weaponID = -1;
        }
        return cproto;
    }

    /// <summary>
    /// Builds one enchant entry per server enchant, in server order, for the weapon named by
    /// weaponId.
    /// </summary>
    public static C_WeaponEnchantRefreshAll S2C_BuildWeaponEnchantRefreshAll(lanmetia.WeaponEnchantAllRefreshProto proto)
    {
        C_WeaponEnchantRefreshAll cproto = new C_WeaponEnchantRefreshAll();
        cproto.result = proto.result;
        cproto.weaponId = proto.weaponId;
        cproto.enchantInfoList = new List<C_WeaponEnchantInfo>();
        for (int i = 0; i < proto.enchant.Count; i++)
        {
            cproto.enchantInfoList.Add(S2C_BuildEnchantInfo(proto.enchant[i]));
        }

        return cproto;
    }
    #endregion

    #region GuildShopResponseClient Build
    /// <summary>
    /// S2C_BuildGuildShopItem does not set shopType, so each built item is given the type of the
    /// enclosing shop message before it is added.
    /// </summary>
    public static C_GuildShop S2C_BuildGuildShop(lanmetia.GuildShopProto proto)
    {
        C_GuildShop cproto = new C_GuildShop();
        cproto.itemList = new List<C_GuildShopItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            C_GuildShopItem cGuildShopItem = S2C_BuildGuildShopItem(proto.items[i]);
            cGuildShopItem.shopType = proto.type;
            cproto.itemList.Add(cGuildShopItem);
        }
        return cproto;
    }

    /// <summary>
    /// Costs are a list of items while the reward is a single item; buy, remaining and total counts
    /// and the needed guild level are copied as sent.
    /// </summary>
    public static C_GuildShopItem S2C_BuildGuildShopItem(lanmetia.GuildShopItemProto proto)
    {
        C_GuildShopItem cproto = new C_GuildShopItem();
        cproto.ID = proto.id;
        cproto.cost = new List<C_Item>();
        for (int i = 0; i < proto.cost.Count; i++)
        {
            cproto.cost.Add(S2C_Build_Item(proto.cost[i]));
        }
        cproto.reward = S2C_Build_Item(proto.reward);
        cproto.buyNum = proto.buyNum;
        cproto.remainNum = proto.remainNum;

        cproto.totalNum = proto.totalNum;
        cproto.guildLevel = proto.guildLevel;
        return cproto;
    }

    /// <summary>
    /// After a purchase the server resends the shop's items, and they get the same shopType
    /// stamping as in S2C_BuildGuildShop so both paths produce matching entries.
    /// </summary>
    public static C_GuildShopBuyResponse S2C_BuildGuildShopBuyResponse(lanmetia.GuildShopBuyResponseProto proto)
    {
        C_GuildShopBuyResponse cproto = new C_GuildShopBuyResponse();
        cproto.result = proto.result;
        cproto.id = proto.id;
        cproto.reward = S2C_Build_Item(proto.reward);
        cproto.type = proto.type;
        cproto.itemList = new List<C_GuildShopItem>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            C_GuildShopItem cGuildShopItem = S2C_BuildGuildShopItem(proto.items[i]);
            cGuildShopItem.shopType = proto.type;
            cproto.itemList.Add(cGuildShopItem);
        }
        return cproto;
    }
    #endregion

    #region Public Tools

    /// <summary>
    /// Shared by the refresh list and change notices; note the renames quality to rarity, initHP to
    /// maxHp, isAttend to isAttack and hasShare to isShare.
    /// </summary>
    public static C_WantedBoss S2C_Build_WantedBoss(lanmetia.WantedBossDetailProto proto)
    {
        return new C_WantedBoss
        {
            instanceID = proto.instId,
            bossID     = proto.bossId,
            level      = proto.level,

            rarity     = proto.quality,
            maxHp      = proto.initHP,
            curHp      = proto.curHP,

            escapeTime = proto.escapeTime,
            finderID   = proto.finderId,
            finderName = proto.finderName,
            isAttack   = proto.isAttend,

            killerID   = proto.killerId,
            killerName = proto.killerName,
            isShare    = proto.hasShare,
        };
    }

    /// <summary>
    /// Copies the reward id and kill count, then appends each item to the rewards list the new
    /// object already holds.
    /// </summary>
    public static C_WantedReward S2C_Build_BossReward(lanmetia.WantedRewardProto proto)
    {
        C_WantedReward data = new C_WantedReward();
        data.id = proto.id;
        data.killNum = proto.killNum;

        for (int index = 0; index < proto.rewards.Count; ++index)
        {
            data.rewards.Add(S2C_Build_Item(proto.rewards[index]));
        }

        return data;
    }

    /// <summary>
    /// Battle-time boss data, including difficulty and multiValue, which the list entry built by
    /// S2C_Build_WantedBoss does not carry.
    /// </summary>
    public static C_WantedBossInfo S2C_Build_WantedBossInfo(lanmetia.WantedBossInfoProto proto)
    {
        return new C_WantedBossInfo
        {
            instanceID = proto.instId,     
            bossID     = proto.bossId,
            level      = proto.level,  
            curHp      = proto.curHP,
            quality    = proto.quality, 

            finderID   = proto.finderId,
            hasShared  = proto.hasShared,
            difficulty = proto.difficulty,
            multiValue = proto.multiValue,
        };
    }
    #endregion

    #region UnionInfoResponseClient Build

    /// <summary>
    /// On a null proto an error is logged and an object with default fields is returned, so callers
    /// receive a non-null value either way.
    /// </summary>
    public static C_UnionInfo S2C_Build_UnionInfo(lanmetia.UnionInfoProto proto)
    {
        C_UnionInfo cproto = new C_UnionInfo();
        if (proto != null)
        {
            cproto.unionID = proto.unionId;
            cproto.unionGold = proto.unionGold;
            cproto.lastQuitTime = proto.lastQuitTime;
            // Applied guild ids are copied into a new list; bossBoxHited and bossUnionGold become
            // the claimed flags below.
            cproto.unionApplyIDList = new List<int>();
            for (int i = 0; i < proto.unionApplyId.Count; i++)
            {
                cproto.unionApplyIDList.Add(proto.unionApplyId[i]);
            }
            cproto.bossChallengeTimes = proto.bossChallengeTime;
            cproto.bossBoxClaimed = proto.bossBoxHited;
            cproto.bossUnionGoldClaimed = proto.bossUnionGold;
        }
        else
        {
            Debug.LogError("UnionInfoProto is NULL");
        }
        return cproto;
    }

    #endregion

    #region UnionCreateResponseClient Build
    public static C_UnionCreateResponse S2C_BuildUnionCreateResponse(lanmetia.UnionCreateResponseProto proto)
    {
        return new C_UnionCreateResponse
        {
            result = proto.result,
            name = proto.name,
            icon = proto.icon,
            id = proto.id
        };
    }
    #endregion

    #region UnionSearchResponseClient Build
    public static C_UnionSearchResponse S2C_BuildUnionSearchResponse(lanmetia.UnionSearchResponseProto proto)
    {
        return new C_UnionSearchResponse
        {
            result = proto.result,
            unionSummary = S2C_BuildUnionSummary(proto.union),
        };
    }
    #endregion

    #region UnionListResponseClient Build
    public static C_UnionListResponse S2C_BuildUnionListResponse(lanmetia.UnionListResponseProto proto)
    {
        C_UnionListResponse cproto = new C_UnionListResponse();
        cproto.result = proto.result;
        cproto.unionSummaryList = new List<C_UnionSummary>();
        for (int i = 0; i < proto.unionInfo.Count; i++)
        {
            cproto.unionSummaryList.Add(S2C_BuildUnionSummary(proto.unionInfo[i]));
        }
        return cproto;
    }
    #endregion

    #region UnionDetailResponseClient Build
    public static C_UnionDetailResponse S2C_BuildUnionDetailResponse(lanmetia.UnionDetailResponseProto proto)
    {
        return new C_UnionDetailResponse
        {
            result = proto.result,
            unionDetail = S2C_BuildUnionDetail(proto.detail),
        };
    }

    /// <summary>
    /// A null proto yields an object with default fields and neither member list assigned here.
    /// </summary>
    public static C_UnionDetail S2C_BuildUnionDetail(lanmetia.UnionDetailProto proto)
    {
        C_UnionDetail cproto = new C_UnionDetail();
        if (proto != null)
        {
            cproto.id = proto.id;
            cproto.unionName = proto.UnionName;
            cproto.unionLevel = proto.UnionLevel;
            cproto.unionIcon = proto.UnionIcon;
            // Recruitment text and notice pass through the keyword filter before storage; the
            // summary builder copies recruitment unfiltered.
            cproto.recruitment = KeywordsFilterManager.Instance.FilterIllegalityWords(proto.recruitment);
            cproto.notice = KeywordsFilterManager.Instance.FilterIllegalityWords(proto.notice);
            cproto.memberList = new List<C_UnionMemeber>();
            for (int i = 0; i < proto.members.Count; i++)
            {
                cproto.memberList.Add(S2C_BuildUnionMember(proto.members[i]));
            }
            cproto.unionExp = proto.UnionExp;
            cproto.requestMemeberList = new List<C_UnionMemeber>();
            // Pending join requests arrive as member protos, so they go through the same member
            // builder and list type as current members.
            for (int i = 0; i < proto.requestIds.Count; i++)
            {
                cproto.requestMemeberList.Add(S2C_BuildUnionMember(proto.requestIds[i]));
            }
        }
        return cproto;
    }

    public static C_UnionMemeber S2C_BuildUnionMember(lanmetia.UnionMemberProto proto)
    {
        // Copies each member's id, type, online and donate times, name, level, reborns, icon and
        // gender as sent.
        return new C_UnionMemeber
        {
            id = proto.id,
            type = proto.type,
            lastOnlineTime = proto.lastOnlineTime,
            name = proto.name,
            lv = proto.lv,
            reborns=proto.reborns,
            icon = proto.icon,
            isMale = proto.isMale,
            lastDonateTime = proto.lastDonateTime,
        };
    }
    #endregion

    #region UnionSummaryResponseClient Build

    /// <summary>
    /// Null-tolerant like the detail builder, since a search may return no guild; then the fields
    /// keep their defaults. chairman maps to guildMasterName.
    /// </summary>
    public static C_UnionSummary S2C_BuildUnionSummary(lanmetia.UnionSummaryProto proto)
    {
        C_UnionSummary cproto = new C_UnionSummary();
        if (proto != null)
        {
            cproto.id = proto.id;
            cproto.unionName = proto.UnionName;
            cproto.unionLevel = proto.UnionLevel;
            cproto.unionIcon = proto.UnionIcon;
            cproto.recruit = proto.recruitment;
            cproto.unionExp = proto.UnionExp;
            cproto.num = proto.num;
            cproto.guildMasterName = proto.chairman;
        }
        return cproto;
    }
    #endregion

    #region UnionApplyResponseClient Build
    
    public static C_UnionApplyResponse S2C_BuildUnionApplyResponse(lanmetia.UnionApplyResponseProto proto)
    {
        return new C_UnionApplyResponse
        {
            id = proto.id,
            result = proto.result,
            action = proto.action,
        };
    }
    #endregion

    #region UnionApplyProcessResponseClient Build

    public static C_UnionApplyProcessResponse S2C_BuildUnionApplyProcessResponse(lanmetia.UnionApplyProcessResponseProto proto)
    {
        return new C_UnionApplyProcessResponse
        {
            result = proto.result,
            ID = proto.id,
            action = proto.action,
            unionID = proto.unionId,
        };
    }
    #endregion

    #region UnionInfoChangeResponseClient Build

    /// <summary>
    /// Reply to a guild info change; manner and content are copied without filtering.
    /// </summary>
    public static C_UnionInfoChange S2C_BuildUnionInfoChangeResponse(lanmetia.UnionInfoResponseProto proto)
    { 
        return new C_UnionInfoChange
        {
            result = proto.result,
            manner = proto.manner,
            content = proto.content,
        };
    }
    #endregion

    #region UnionMessageResponseClient Build

    /// <summary>
    /// Builds one C_UnionMessageInfo per server entry, each with type, text and time, keeping
    /// server order.
    /// </summary>
    public static C_UnionMessageResponse S2C_BuildUnionMessageResponse(lanmetia.UnionMessageResponseProto proto)
    {
        C_UnionMessageResponse cproto = new C_UnionMessageResponse();
        cproto.result = proto.result;
        cproto.unionMessageInfoList = new List<C_UnionMessageInfo>();
        for (int i = 0; i < proto.info.Count; i++)
        {
            cproto.unionMessageInfoList.Add(S2C_BuildUnionMessageInfo(proto.info[i]));
        }
        return cproto;
    }

    public static C_UnionMessageInfo S2C_BuildUnionMessageInfo(lanmetia.UnionMessageInfoProto proto)
    {
        return new C_UnionMessageInfo
        {
            type = proto.type,
            info = proto.info,
            time = proto.time,
        };
    }
    #endregion

    #region UnionExpChangeClient Build

    public static C_UnionExpChange S2C_BuildUnionExpChange(lanmetia.UnionExpChangeProto proto)
    {
        return new C_UnionExpChange
        {
            level = proto.level,
            exp = proto.exp,
            increaseEXP = proto.increaseExp
        };
    }
    #endregion

    #region UnionDonateResponseClient Build
    /// <summary>
    /// Reached and claimed reward ids are copied into separate new lists; isCrit becomes isCritical
    /// and gottenGold is stored as unionGold.
    /// </summary>
    public static C_UnionDonateResponse S2C_BuildUnionDonateResponse(lanmetia.UnionDonateResponseProto proto)
    {
        C_UnionDonateResponse cproto = new C_UnionDonateResponse();
        cproto.result = proto.result;
        cproto.process = proto.process;
        cproto.reachedRewardList = new List<int>();
        for (int i = 0; i < proto.reachedReward.Count; i++)
        {
            cproto.reachedRewardList.Add(proto.reachedReward[i]);
        }
        cproto.gottenRewardList = new List<int>();
        for (int i = 0; i < proto.gottenReward.Count; i++)
        {
            cproto.gottenRewardList.Add(proto.gottenReward[i]);
        }

       cproto.gottenProcess = proto.gottenProcess;

       cproto.gottenExp = proto.gottenExp;
       cproto.isCritical = proto.isCrit;
       cproto.unionGold = proto.gottenGold;
        return cproto;
    }
    #endregion

    #region UnionDonateGetRewardResponseClient Build
    /// <summary>
    /// Reward items are built inline from id, type and dNum rather than through S2C_Build_Item, so
    /// only those three fields are set on each C_Item.
    /// </summary>
    public static C_UnionDonateGetRewardResponse S2C_BuildUnionDonateGetRewardResponse(lanmetia.UnionDonateRewardResponseProto proto)
    {
        C_UnionDonateGetRewardResponse cproto = new C_UnionDonateGetRewardResponse();
        cproto.result = proto.result;

        cproto.gottenRewardList = new List<int>();
        for (int i = 0; i < proto.gottenReward.Count; i++)
        {
            cproto.gottenRewardList.Add(proto.gottenReward[i]);
        }
        cproto.rewardItemList = new List<C_Item>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            C_Item item = new C_Item();
            item.ItemID = proto.item[i].id;
            item.type = proto.item[i].type;
            item.Num = proto.item[i].dNum;
            cproto.rewardItemList.Add(item);
        }
        return cproto;
    }
    #endregion

    #region UnionDonateInfoResponseClient Build
    /// <summary>
    /// Same reward lists as the donate reply, plus whether the player has donated and today's
    /// donation count, taken from the server field num.
    /// </summary>
    public static C_UnionDonateInfoResponse S2C_BuildUnionDonateInfoResponse(lanmetia.UnionDonateInfoResponseProto proto)
    {
        C_UnionDonateInfoResponse cproto = new C_UnionDonateInfoResponse();
        cproto.result = proto.result;
        cproto.process = proto.process;
        cproto.reachedRewardList = new List<int>();
        for (int i = 0; i < proto.reachedReward.Count; i++)
        {
            cproto.reachedRewardList.Add(proto.reachedReward[i]);
        }
        cproto.gottenRewardList = new List<int>();
        for (int i = 0; i < proto.gottenReward.Count; i++)
        {
            cproto.gottenRewardList.Add(proto.gottenReward[i]);
        }
        cproto.hasDonated = proto.hasDonated;
        cproto.todayAlreadyDonatedNum = proto.num;
        return cproto;
    }
    #endregion

    #region UnionBossListResponseClient Build

    /// <summary>
    /// Builds one boss entry per server boss and the shared challenge count.
    /// </summary>
    public static C_UnionBossList S2C_BuildUnionBossListResponse(lanmetia.GuildBossListProto proto)
    {
        C_UnionBossList cproto = new C_UnionBossList();
        cproto.unionSingleBossInfoList = new List<C_UnionSingleBossInfo>();
        for (int i = 0; i < proto.bossList.Count; i++)
        {
            cproto.unionSingleBossInfoList.Add(S2C_BuildUnionBossInfo(proto.bossList[i]));
        }
        cproto.challengeTimes = proto.challengeTimes;
        return cproto;
    }

    /// <summary>
    /// requiredPoints is stored in the field spelled requeiredPoints; status, needed guild level
    /// and the points flags are copied as sent.
    /// </summary>
    public static C_UnionSingleBossInfo S2C_BuildUnionBossInfo(lanmetia.GuildBossInfoProto proto)
    {
        return new C_UnionSingleBossInfo
        {
            instID = proto.instId,
            bossID = proto.bossId,
            level = proto.level,
            points = proto.points,
            status = proto.status,
            needGuildLevel = proto.needGuildLevel,
            hasEnoughPoints = proto.hasEnoughPoints,
            hasReward = proto.hasReward,
            requeiredPoints = proto.requiredPoints
        };
    }
    #endregion

    #region UnionBossSetTargetResponseClient Build

    /// <summary>
    /// Reuses S2C_BuildUnionBossInfo so the targeted boss has the same shape as list entries.
    /// </summary>
    public static C_UnionBossSetTargetResponse S2C_BuildUnionBossSetTargetResponse(lanmetia.GuildBossSetTargetResponseProto proto)
    {
        return new C_UnionBossSetTargetResponse
        {
            result = proto.result,
            instID = proto.instId,
            unionSingleBossInfo = S2C_BuildUnionBossInfo(proto.bossInfo),
        };
    }
    #endregion

    #region UnionMemberQuitResponseClient Build
    public static C_UnionMemberQuitResponse S2C_BuildUnionMemberQuitResponse(lanmetia.UnionMemberQuitResponseProto proto)
    {
        return new C_UnionMemberQuitResponse
        {
            result = proto.result,
            lastQuitTime = proto.lastQuitTime,
        };
    }
    #endregion

    #region UnionViceChairmenResponseClient Build

    public static C_UnionViceChairmenResponse S2C_BuildViceChairmenResponse(lanmetia.UnionViceChairmenResponseProto proto)
    {
        return new C_UnionViceChairmenResponse
        {
            result = proto.result,
            ID = proto.id,
            action = proto.action,
        };
    }
    #endregion

    #region ActivityRankResponseClient Build

    /// <summary>
    /// Order matters here: both lists are sorted by rank before lastRank is derived, because
    /// lastRank relies on the reward tiers already being in ascending order.
    /// </summary>
    public static C_ActivityGetRankInfo S2C_BuildActivityGetRankInfo(lanmetia.ActivityRankProto proto)
    {
        C_ActivityGetRankInfo cproto = new C_ActivityGetRankInfo();
        cproto.mainID = proto.mainId;

        cproto.rankItem = S2C_BuildActivityRankItem(proto.items);

        cproto.rankDetailList = new List<C_ActivityRankDetail>();
        for (int i = 0; i < proto.rankDetail.Count; i++)
        {
            cproto.rankDetailList.Add(S2C_BuildActivityRankDetail(proto.rankDetail[i]));
        }
        // List.Sort is not stable, so details with equal rank may end up in any relative order.
        cproto.rankDetailList.Sort(CompareRankDetailByRank);

        cproto.rewardList = new List<C_ActivityRankReward>();
        for (int i = 0; i < proto.rewards.Count; i++)
        {
            cproto.rewardList.Add(S2C_BuildActivityRankReward(proto.rewards[i]));
        }
        cproto.rewardList.Sort(CompareRankRewardByRank);
        // Each reward tier gets the rank of the tier before it, and the first gets -1; for tiers
        // ranked 1, 3 and 10 this gives lastRank values -1, 1 and 3.
        int lastRank = -1;
        for (int i = 0; i < cproto.rewardList.Count; i++)
        {
            cproto.rewardList[i].lastRank = lastRank;
            lastRank = cproto.rewardList[i].rank;
        }

        // The player's own row is built from playerRankInfo with no null check.
        cproto.playerRankDetail = S2C_BuildActivityRankDetail(proto.playerRankInfo);

        return cproto;
    }

    /// <summary>
    /// Ascending by rank, so rank 1 comes first.
    /// </summary>
    private static int CompareRankDetailByRank(C_ActivityRankDetail a, C_ActivityRankDetail b)
    {
        return a.rank.CompareTo(b.rank);
    }

    /// <summary>
    /// Same ascending rank order, applied to reward tiers so the lastRank pass sees them in order.
    /// </summary>
    private static int CompareRankRewardByRank(C_ActivityRankReward a, C_ActivityRankReward b)
    {
        return a.rank.CompareTo(b.rank);
    }

    /// <summary>
    /// Copies the activity id, its start and end times and the rank type.
    /// </summary>
    public static C_ActivityRankItem S2C_BuildActivityRankItem(lanmetia.ActivityRankItemProto proto)
    {
        return new C_ActivityRankItem
        {
            id        = proto.id,
            endTime   = proto.endTime,
            startTime = proto.startTime,
            rankType  = proto.rankType
        };
    }

    /// <summary>
    /// The score is formed from both scoreBig and score through HelperTools.ConstructBigDecimal
    /// rather than read from one field.
    /// </summary>
    public static C_ActivityRankDetail S2C_BuildActivityRankDetail(lanmetia.ActivityRankDetailProto proto)
    {
        return new C_ActivityRankDetail
        {
            rank       = proto.rank,
            playerID   = proto.playerId,
            playerName = proto.playerName,
            score      = HelperTools.ConstructBigDecimal(proto.scoreBig, proto.score),
        };
    }

    /// <summary>
    /// Builds the tier's reward items in server order; lastRank is not set here but by the caller
    /// after sorting.
    /// </summary>
    public static C_ActivityRankReward S2C_BuildActivityRankReward(lanmetia.ActivityRankRewardsProto proto)
    {
        C_ActivityRankReward cproto = new C_ActivityRankReward();
        cproto.rank   = proto.rank;
        cproto.rewardItemList = new List<C_Item>();
        for (int i = 0; i < proto.reward.Count; i++)
        {
            cproto.rewardItemList.Add(S2C_Build_Item(proto.reward[i]));
        }

        return cproto;
    }
    #endregion

    #region GodHoodsInfoSC BuildS
    /// <summary>
    /// A missing godhoods list leaves godHoodInfoList empty rather than null, because the list is
    /// created before the check.
    /// </summary>
    public static C_GodHoodsInfo S2C_BuildGodHoodsInfo(lanmetia.GodhoodsProto proto)
    {
        C_GodHoodsInfo cproto = new C_GodHoodsInfo();
        cproto.retinueID = proto.retinueId;
        cproto.godHoodInfoList = new List<C_GodHoodInfo>();
        if (proto.godhoods != null)
        {
            for (int i = 0; i < proto.godhoods.Count; i++)
            {
                cproto.godHoodInfoList.Add(S2C_BuildGodHoodInfo(proto.godhoods[i]));
            }
        }
        return cproto;
    }


    /// <summary>
    /// Returns a plain list with one C_IntPair per idNum entry, each built by the C_IntPair
    /// constructor from that entry.
    /// </summary>
    public static List<C_IntPair> S2C_BuildOneKeyItemNumChange(lanmetia.OneKeyItemsChangeProto proto)
    {
        List<C_IntPair> cproto = new List<C_IntPair>();
        for (int i = 0; i < proto.idNum.Count; i++)
        {
            cproto.Add(new C_IntPair(proto.idNum[i]));
        }
        return cproto;
    }

    /// <summary>
    /// A null proto yields a default C_GodHoodInfo; attack and hp map to ATK and HP.
    /// </summary>
    public static C_GodHoodInfo S2C_BuildGodHoodInfo(lanmetia.GodhoodProto proto)
    {
        C_GodHoodInfo cproto = new C_GodHoodInfo();
        if (proto != null)
        {
            cproto.index = proto.index;
            cproto.ID = proto.id;
            cproto.quality = proto.quality;
            cproto.ATK = proto.attack;
            cproto.HP = proto.hp;
            cproto.recover = proto.recover;
            cproto.set = proto.set;
            cproto.enabled = proto.enabled;
        }
        return cproto;
    }

    public static C_GodHoodSetResponse S2C_BuildGodHoodSetResponse(lanmetia.GodhoodSetResponseProto proto)
    {
        return new C_GodHoodSetResponse
        {
            result = proto.result,
            godHoodInfo = S2C_BuildGodHoodInfo(proto.godhood)
        };
    }

    /// <summary>
    /// Holds both the current godhood and the rolled candidate values (id, quality, attack, hp,
    /// recover) side by side, so the two can be compared before the confirm reply arrives.
    /// </summary>
    public static C_GodHoodRefreshReponse S2C_BuildGodHoodRefreshResponse(lanmetia.GodhoodRefreshResponseProto proto)
    {
        return new C_GodHoodRefreshReponse
        {
            result = proto.result,
            godHoodInfo = S2C_BuildGodHoodInfo(proto.godhood),
            idNew = proto.idNew,
            qualityNew = proto.qualityNew,
            attackNew = proto.attackNew,
            HPNew = proto.hpNew,
            recoverNew = proto.recoverNew,
        };
    }

    public static C_GodHoodRefreshConfirmResponse S2C_BuildGodHoodRefreshConfirmResponse(lanmetia.GodhoodRefreshConfirmResponseProto proto)
    {
        return new C_GodHoodRefreshConfirmResponse
        {
            result = proto.result,
            godHoodInfo = S2C_BuildGodHoodInfo(proto.godhood),
        };
    }
    #endregion
}
