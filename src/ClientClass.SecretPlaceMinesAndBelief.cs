/*
 * Static converters that turn server protobuf messages from the lanmetia namespace into the
 * client's C_ model objects. They cover the great secret place, the black market, the dial,
 * contract, new-cube and single-charge activities, backyard and cliff-mountain mines, alchemy, the
 * belief board, activity reward results, the activity alert status and bosses. Each builder
 * creates a new C_ object, copies scalar fields (sometimes under a different name) and hands
 * nested messages to other builders, some defined here and some elsewhere in the class, such as
 * S2C_Build_Item, S2C_BuildOpponentInfo and S2C_Build_Reward. The methods keep no state, so they
 * can be called in any order. Null handling differs from builder to builder: some return a default
 * object, one returns null, and the rest read the proto directly and throw NullReferenceException
 * when it is null.
 */
using System.Collections.Generic;

public partial class ClientClass
{
    /// <summary>
    /// Copies the result code and battle count, then converts greateSP. A null greateSP still
    /// yields a default C_GrandSecretInfo, because S2C_BuildGrandSecretInfo checks for null, but
    /// proto itself must not be null.
    /// </summary>
    public static C_ResetGreatSPResponse S2C_Build_ResetGreateSPResponse(lanmetia.ResetGreateSPResponseProto proto)
    {

        C_ResetGreatSPResponse info = new C_ResetGreatSPResponse();

        info.result = proto.result;
        info.battleTimes = proto.battleTimes;

        info.grandSecretInfo = S2C_BuildGrandSecretInfo(proto.greateSP);


        return info;
    }


    /// <summary>
    /// Fills the battle details only when result is 0. For any other result code, grandSecretInfo,
    /// isWin, battleInfo and opponentInfo keep the values the constructor gave them, and no rewards
    /// are added.
    /// </summary>
    public static C_BattleGreatSPResponse S2C_BuildBattleGreatSPRepsonse(lanmetia.BattleSecretPlaceResponseProto proto)
    {

        C_BattleGreatSPResponse info = new C_BattleGreatSPResponse();
        info.result = proto.result;
        if (proto.result == 0)
        {
            info.grandSecretInfo = S2C_BuildGrandSecretInfo(proto.greateSP);
            // The wire carries the outcome as an int, and only the value 1 counts as a win. 0, 2
            // or -1 all map to false.
            info.isWin = proto.isWin == 1;
            info.battleInfo = S2C_BuildArenaBattleInfo(proto.battleInfo);
            for (int i = 0; i < proto.curReward.Count; ++i)
            {
                // Appends to the rewardItems list that the C_BattleGreatSPResponse instance
                // already holds. The method does not create that list itself.
                info.rewardItems.Add(S2C_Build_Item(proto.curReward[i]));
            }
            info.opponentInfo = S2C_BuildOpponentInfo(proto.opponent);

        }

        return info;
    }




    /// <summary>
    /// Replaces any formation list the response object was built with, so the result holds exactly
    /// the converted entries of proto.retinueFormation, in wire order.
    /// </summary>
    public static C_GrandSecretFormationChangeResponse S2C_BuildGrandSecretFormationChangeResponse(lanmetia.GSPFormationChangeResponseProto proto)
    {
        C_GrandSecretFormationChangeResponse info = new C_GrandSecretFormationChangeResponse();

        info.result = proto.result;

        info.retinueFormationList = new List<C_RetinueFormation>();
        for (int i = 0; i < proto.retinueFormation.Count; ++i)
        {
            info.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
        }
        return info;
    }

    /// <summary>
    /// Converts the auto-up result and folds duplicate reward ids into one entry each. The order in
    /// which each id first appears is kept.
    /// </summary>
    public static C_GrandSecretPlaceAutoUpResponse S2C_BuildGSPAutoUpResponse(lanmetia.AutoUpGreateSPResponseProto proto)
    {
        C_GrandSecretPlaceAutoUpResponse info = new C_GrandSecretPlaceAutoUpResponse();

        info.result = proto.result;
        info.greateInfo = S2C_BuildGrandSecretInfo(proto.greateSP);
        info.rewardItemList = new List<C_Item>();
        // For each incoming reward, a linear scan checks whether its id is already listed. If so,
        // its num is added to that entry; otherwise a new item is appended. Example: rewards (id
        // 5, num 3), (id 7, num 1), (id 5, num 2) become (5, 5) and (7, 1). Only id and num are
        // merged, so any other data on a later duplicate is dropped.
        for (int i = 0; i < proto.reward.Count; ++i)
        {
            bool bFindSame = false;
            for (int j = 0; j < info.rewardItemList.Count; ++j)
            {
                if (info.rewardItemList[j].ItemID == proto.reward[i].id)
                {
                    bFindSame = true;
                    info.rewardItemList[j].Num = info.rewardItemList[j].Num + proto.reward[i].num;
                    // Ids in the built list are unique by construction, so the scan can stop at
                    // the first match.
                    break;
                }
            }
            if (!bFindSame)
            {
                info.rewardItemList.Add(S2C_Build_Item(proto.reward[i]));
            }
        }

        return info;
    }

    /// <summary>
    /// A null proto returns an empty C_GrandSecretInfo instead of failing, which lets the response
    /// builders above pass optional greateSP fields straight through.
    /// </summary>
    public static C_GrandSecretInfo S2C_BuildGrandSecretInfo(lanmetia.GreateSecretPlaceProto proto)
    {
        C_GrandSecretInfo info = new C_GrandSecretInfo();
        if (proto != null)
        {
            info.level = proto.level;
            info.highestLevel = proto.highestLevel;
            info.opponent = S2C_BuildOpponentInfo(proto.opponent);
            info.rewardItemList = new List<C_Item>();
            for (int i = 0; i < proto.reward.Count; ++i)
            {
                info.rewardItemList.Add(S2C_Build_Item(proto.reward[i]));
            }
            // The wire field mysteryStoneOriginal feeds rewardStone, and countDown feeds
            // challengeTime.
            info.rewardStone = proto.mysteryStoneOriginal;
            info.challengeTime = proto.countDown;

            // Unlike rewardItemList, the formation list is not recreated here. Entries are
            // appended to the list the C_GrandSecretInfo constructor provides.
            for (int i = 0; i < proto.retinueFormation.Count; ++i)
            {
                info.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
            }

        }
        return info;
    }
    /// <summary>
    /// Builds the black market view. A null proto yields an empty C_BlackMarketInfo.
    /// </summary>
    public static C_BlackMarketInfo S2C_Build_BlackMarketInfo(lanmetia.BlackMarketProto proto)
    {
        if (proto == null)
            return new C_BlackMarketInfo();
        C_BlackMarketInfo Info = new C_BlackMarketInfo();
        if (proto == null)
            return Info;
        Info.refreshNum = proto.refreshNum;
        Info.captureNum = proto.captureNum;
        Info.hitNum = proto.hitNum;
        // showPlayerHitID and npcPotID are not carried by the wire message. They are set to -1 on
        // every call.
        Info.showPlayerHitID = -1;
        Info.npcPotID = -1;
        // Hit items and show items use the same field mapping. Note the crossing: the wire itemId
        // becomes storeItemID, while the wire id becomes relatedItemID.
        for (int i = 0 ; i < proto.hitItems.Count; ++i)
        {
            C_SecretStoreItem StoreItem = new C_SecretStoreItem();
            StoreItem.storeItemID = proto.hitItems[i].itemId;
            StoreItem.relatedItemID = proto.hitItems[i].id;
            StoreItem.num = proto.hitItems[i].num;
            StoreItem.type = proto.hitItems[i].type;
            StoreItem.costType = proto.hitItems[i].costType;
            StoreItem.cost = proto.hitItems[i].cost;
            StoreItem.isSold = proto.hitItems[i].isSold;
            Info.hitItemList.Add(StoreItem);
        }
        // Show items go into a separate list from hit items, in wire order. Both lists are
        // appended to the instances that C_BlackMarketInfo already holds.
        for (int i = 0; i < proto.showItems.Count; ++i)
        {
            C_SecretStoreItem StoreItem = new C_SecretStoreItem();
            StoreItem.storeItemID = proto.showItems[i].itemId;
            StoreItem.relatedItemID = proto.showItems[i].id;
            StoreItem.num = proto.showItems[i].num;
            StoreItem.type = proto.showItems[i].type;
            StoreItem.costType = proto.showItems[i].costType;
            StoreItem.cost = proto.showItems[i].cost;
            StoreItem.isSold = proto.showItems[i].isSold;
            Info.showItemList.Add(StoreItem);
        }

        return Info;
    }
    /// <summary>
    /// Copies type and level into a new C_Tool. proto must not be null.
    /// </summary>
    public static C_Tool S2C_Build_Tool(lanmetia.ToolProto proto)
    {
        return new C_Tool { type = proto.type, level = proto.level };

    }
    /// <summary>
    /// Most dial fields come from the single nested proto.items message and the totals from
    /// proto.totalInfo. Both must be non-null, or the method throws.
    /// </summary>
    public static C_ActivityDialInfo S2C_BuildActivityDialInfo(lanmetia.ActivityDialProto proto)
    {
        C_ActivityDialInfo info = new C_ActivityDialInfo();
        info.itemID = proto.items.id;
        info.startTime = proto.items.startTime;
        info.endTime = proto.items.endTime;
        info.currentNum = proto.items.currentNum;
        info.maxNum = proto.items.maxNum;
        info.rewardList = new List<C_Item>();
        // The three reward lists (normal, lucky and draw) are each rebuilt from scratch and
        // converted item by item in wire order.
        for (int i = 0; i < proto.items.rewardList.Count; ++i)
        {
            info.rewardList.Add(S2C_Build_Item(proto.items.rewardList[i]));
        }
        info.luckyRewardList = new List<C_Item>();
        for (int i = 0; i < proto.items.luckyRewardList.Count; ++i)
        {
            info.luckyRewardList.Add(S2C_Build_Item(proto.items.luckyRewardList[i]));
        }
        info.drawRewardList = new List<C_Item>();
        for (int i = 0; i < proto.items.drawRewardList.Count; ++i)
        {
            info.drawRewardList.Add(S2C_Build_Item(proto.items.drawRewardList[i]));
        }
        info.mainID = proto.mainId;
        info.curTotalNum = proto.totalInfo.curTotalNum;
        info.nextNeedTotalNum = proto.totalInfo.nextNeedTotalNum;
        info.playerRechargeNum = proto.items.rechargeNum;
        info.luckyInfolist = new List<C_DialLuckyInfo>();
        for (int i = 0; i < proto.totalInfo.luckyInfo.Count; ++i)
        {
            info.luckyInfolist.Add(S2C_BuildDialLuckyInfo(proto.totalInfo.luckyInfo[i]));
        }
        // The lucky-info list is reversed after building, so the client order is the opposite of
        // the wire order. For example, wire entries A, B, C are stored as C, B, A.
        info.luckyInfolist.Reverse();
        return info;
    }
    /// <summary>
    /// Copies the threshold, player name and recharge amount of one lucky-player record.
    /// </summary>
    public static C_DialLuckyInfo S2C_BuildDialLuckyInfo(lanmetia.DialLuckyInfoProto proto)
    {
        return new C_DialLuckyInfo() { needTotalNum = proto.needTotalNum, luckyPlayerName = proto.luckyPlayerName, luckyRecharge = proto.luckyRecharge };
    }
    /// <summary>
    /// Converts a dial reward claim. The reward message is optional: when it is null, rewardList
    /// stays empty but non-null.
    /// </summary>
    public static C_DialGetRewardResult S2C_BuildDialGetRewardResult(lanmetia.ActivityDialGetRewardResultProto proto)
    {
        C_DialGetRewardResult info = new C_DialGetRewardResult();
        info.result = proto.result;
        info.rewardList = new List<C_Item>();
        if (proto.reward != null)
        {

            for (int i = 0; i < proto.reward.items.Count; ++i)
            {
                // Reward entries pass through S2C_Build_RewardItem first, and GetCItemVersion then
                // turns each one into the plain C_Item stored in the list.
                info.rewardList.Add(S2C_Build_RewardItem(proto.reward.items[i]).GetCItemVersion());
            }
        }
        info.mainID = proto.mainId;
        info.acitivityID = proto.activityId;
        info.newRewardList = new List<C_Item>();
        // newRewardList is built directly with S2C_Build_Item, independent of whether reward was
        // present.
        for (int i = 0; i < proto.newRewardList.Count; ++i)
        {
            info.newRewardList.Add(S2C_Build_Item(proto.newRewardList[i]));
        }
        return info;
    }

    /// <summary>
    /// Builds the contract view. A null proto yields a default C_ActivityContractInfo. myMasterInfo
    /// can be null, because the player builder returns null for a missing mainContract.
    /// </summary>
    public static C_ActivityContractInfo S2C_BuildActivityContractInfo(lanmetia.ActivityContractProto proto)
    {
        C_ActivityContractInfo info = new C_ActivityContractInfo();
        if (proto != null)
        {
            info.contractID = proto.contractId; 
            info.myMasterInfo = S2C_BuildActivityContractPlayerInfo(proto.mainContract);
            info.mySlaveInfoList = new List<C_ContractPlayerInfo>();
            for (int i = 0; i < proto.followContract.Count; ++i)
            {
                // A follower is kept when it is non-null and either has isContract set, or has
                // both isContract and isApproved cleared. Null entries, and entries with
                // isContract false but isApproved true, are dropped.
                if (proto.followContract[i] != null && (proto.followContract[i].isContract || 
                    (!proto.followContract[i].isContract && !proto.followContract[i].isApproved)))
                {
                    info.mySlaveInfoList.Add(S2C_BuildActivityContractPlayerInfo(proto.followContract[i]));
                }
                else
                {
                    // Each dropped follower writes one "skip one" entry to the Unity error log. No
                    // other record of it is kept.
                    UnityEngine.Debug.LogError("skip one");
                }
               
            }
            info.contractLevel = proto.contractLevel;
            info.contractExp = proto.contractExp;
            info.contractTotalExp = proto.totalContractExp;
            info.returningValue = proto.returnValue;
            info.cancelTime = proto.cancelTime;
            info.mainID = proto.mainId;
            info.name = proto.name;
            info.mainReturnValue = proto.mainReturnValue; //返利
        }
        return info;
    }

    /// <summary>
    /// Unlike most builders in this class, it returns null for a null proto rather than an empty
    /// object, so callers and fields that take its result must handle null.
    /// </summary>
    public static C_ContractPlayerInfo S2C_BuildActivityContractPlayerInfo(lanmetia.ContractPlayerInfoProto proto)
    {
        if (proto == null)
        {
            return null;
        }
        // The wire field recharge becomes rechargeTimes. All other fields keep their names apart
        // from casing.
        return new C_ContractPlayerInfo()
        {
            playerID = proto.playerId,
            playerName = proto.playerName,
            reborns = proto.reborns,
            rechargeTimes = proto.recharge,
            provideDiamond = proto.provideDiamond,
            contractLevel = proto.contractLevel,
            isContract = proto.isContract,
            cancelTime = proto.cancelTime,
            offLineTime = proto.offLineTime,
            isApproved = proto.isApproved,
            contractID = proto.contractId,
            signTime = proto.signTime,
            inGame = proto.inGame,
            vipLevel = proto.vipLevel
        };

    }
    /// <summary>
    /// proto itself must be non-null. Each mine detail goes through
    /// S2C_BuildBackYardMineDetailInfo, which turns a null entry into an empty detail instead of
    /// skipping it.
    /// </summary>
    public static C_BackYardMineInfo S2C_BuildBackyardMineInfo(lanmetia.BackyardMineProto proto)
    {
        C_BackYardMineInfo info = new C_BackYardMineInfo();

        info.backyardMineDetailList = new List<C_BackYardMineDetailInfo>();
        for (int i = 0; i < proto.backyardMineDetail.Count; ++i)
        {

            info.backyardMineDetailList.Add(S2C_BuildBackYardMineDetailInfo(proto.backyardMineDetail[i]));
        }
        info.getBackYardMineTime = proto.getBackyardMineTime;
        return info;
    }
    /// <summary>
    /// A null proto returns a detail with default field values. Both the mine list and the upgrade
    /// response rely on this.
    /// </summary>
    public static C_BackYardMineDetailInfo S2C_BuildBackYardMineDetailInfo(lanmetia.BackyardMineDetailProto proto)
    {
        C_BackYardMineDetailInfo info = new C_BackYardMineDetailInfo();
        if (proto != null)
        {
            info.backyardMineID = proto.backyardMineId;
            info.backyardMineType = proto.backyardMineType;
            info.level = proto.level;
            info.curOutputNum = proto.curOutputNum;
        }

        return info;
    }

    /// <summary>
    /// Wraps the result code and the single upgraded mine. A missing backyardMineDetail still gives
    /// a non-null, default detail.
    /// </summary>
    public static C_BackYardMineUpgradeResponse S2C_BuildBackYardMineUpgradeResponse(lanmetia.BackyardMineUpgradeResponseProto proto)
    {
        C_BackYardMineUpgradeResponse info = new C_BackYardMineUpgradeResponse();
        info.result = proto.result;
        info.backYardMineDetailInfo = S2C_BuildBackYardMineDetailInfo(proto.backyardMineDetail);
        return info;
    }

    /// <summary>
    /// The preview response copies no result code, only the item list and nextGetMineTime.
    /// </summary>
    public static C_BackYardMineShowRewardResponse S2C_BuildBackyardMineShowRewardResponse(lanmetia.BackyardMineShowRewardProto proto)
    {
        C_BackYardMineShowRewardResponse info = new C_BackYardMineShowRewardResponse();

        info.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        info.nextGetMineTime = proto.nextGetMineTime;
        return info;
    }

    /// <summary>
    /// Converts the collected mine rewards in wire order together with the result code.
    /// </summary>
    public static C_BackYardMineGetRewardResponse S2C_BuildBackyardMineGetRewardResponse(lanmetia.BackyardMineGetRewardProto proto)
    {
        C_BackYardMineGetRewardResponse info = new C_BackYardMineGetRewardResponse();
        info.result = proto.result;
        info.itemList = new List<C_Item>();

        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.itemList.Add(S2C_Build_Item(proto.items[i]));
        }

        return info;
    }

    /// <summary>
    /// Converts each cliff-mountain area in wire order. proto must be non-null.
    /// </summary>
    public static C_CliffMountainInfo S2C_BuildCliffMountainInfo(lanmetia.CliffMountainProto proto)
    {

        C_CliffMountainInfo info = new C_CliffMountainInfo();
        info.mountainDetailInfoList = new List<C_CliffMountainDetailInfo>();
        for (int i = 0; i < proto.detailProto.Count; ++i)
        {
            info.mountainDetailInfoList.Add(S2C_BuildCliffMountainDetailInfo(proto.detailProto[i]));
        }
        return info;
    }
    /// <summary>
    /// Reads key and the mine list from the nested proto.mineDetail, which must be non-null. The
    /// area's own id, isOpen and freeTime come from the outer message.
    /// </summary>
    public static C_CliffMountainDetailInfo S2C_BuildCliffMountainDetailInfo(lanmetia.CliffMountainDetailProto proto)
    {
        C_CliffMountainDetailInfo info = new C_CliffMountainDetailInfo();
        info.ID = proto.id;
        info.isOpen = proto.isOpen;
        info.freeTime = proto.freeTime;
        info.key = proto.mineDetail.key;
        info.cliffMountainMineInfoList = new List<C_CliffMountainMineInfo>();
        for (int i = 0; i < proto.mineDetail.CliffMountain.Count; ++i)
        {
            info.cliffMountainMineInfoList.Add(S2C_BuildCliffMountainMineInfo(proto.mineDetail.CliffMountain[i]));
        }
        return info;

    }
    /// <summary>
    /// A null proto returns a default mine info. The rob and take-or-give-up responses therefore
    /// always get a non-null mine object.
    /// </summary>
    public static C_CliffMountainMineInfo S2C_BuildCliffMountainMineInfo(lanmetia.CliffMountainMineProto proto)
    {
        C_CliffMountainMineInfo info = new C_CliffMountainMineInfo();
        if (proto != null)
        {
            info.id = proto.id;
            info.mineType = proto.mineType;
            info.level = proto.level;
            // The wire field outPutNum becomes outputNum, and the owner is converted through
            // S2C_BuildOpponentInfo.
            info.outputNum = proto.outPutNum;
            info.opponentInfo = S2C_BuildOpponentInfo(proto.ownerInfo);
            info.ownTime = proto.ownTime;
            info.remainNum = proto.remainNum;
            info.quitTime = proto.quitTime;
        }

        return info;
    }

    /// <summary>
    /// Opening an area returns full area details, each built by S2C_BuildCliffMountainDetailInfo,
    /// so each entry needs a non-null mineDetail.
    /// </summary>
    public static C_OpenCliffMountainResponse S2C_BuildOpenCliffMountainResponse(lanmetia.OpenCliffMountainResponseProto proto)
    {
        C_OpenCliffMountainResponse info = new C_OpenCliffMountainResponse();
        info.result = proto.result;
        info.detailInfoList = new List<C_CliffMountainDetailInfo>();
        for (int i = 0; i < proto.mineDetail.Count; ++i)
        {
            info.detailInfoList.Add(S2C_BuildCliffMountainDetailInfo(proto.mineDetail[i]));
        }
        return info;

    }

    /// <summary>
    /// Converts a rob result. isWin is copied as-is here, unlike the int comparison in the great
    /// secret place battle.
    /// </summary>
    public static C_RobMineResponse S2C_BuildRobMineResponse(lanmetia.RobMineResponseProto proto)
    {
        return new C_RobMineResponse()
        {
            result = proto.result,
            isWin = proto.isWin,
            battleInfo = S2C_BuildArenaBattleInfo(proto.battleInfo),
            newMineInfo = S2C_BuildCliffMountainMineInfo(proto.newMineInfo),
            opponentInfo = S2C_BuildOpponentInfo(proto.opponent)
        };
    }

    /// <summary>
    /// Holds the result code and the mine state after the take or give-up action.
    /// </summary>
    public static C_TakeOrGiveUpMineResponse S2C_BuildTakeOrGiveUpMineResponse(lanmetia.TakeOrGiveUpResponseProto proto)
    {
        return new C_TakeOrGiveUpMineResponse()
        {
            result = proto.result,
            newCliffMountainMineInfo = S2C_BuildCliffMountainMineInfo(proto.newMineInfo)
        };
    }

    /// <summary>
    /// The cliff-mountain preview also carries no result code, only the item list.
    /// </summary>
    public static C_CliffMountainShowReward S2C_BuildCliffMountainShowRewardResponse(lanmetia.CliffMountainShowRewardProto proto)
    {

        C_CliffMountainShowReward info = new C_CliffMountainShowReward();

        info.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.itemList.Add(S2C_Build_Item(proto.items[i]));

        }

        return info;
    }

    /// <summary>
    /// Converts the claimed cliff-mountain rewards in wire order together with the result code.
    /// </summary>
    public static C_CliffMountainGetReward S2C_BuildCliffmountainGetRewardResponse(lanmetia.CliffMountainGetRewardProto proto)
    {
        C_CliffMountainGetReward info = new C_CliffMountainGetReward();
        info.result = proto.result;
        info.itemList = new List<C_Item>();

        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.itemList.Add(S2C_Build_Item(proto.items[i]));
        }

        return info;
    }
    /// <summary>
    /// Refreshing returns mine-level entries, built with the mine builder, rather than whole areas.
    /// </summary>
    public static C_RefreshCliffMountainResponse S2C_BuildRefreshCliffMountainResponse(lanmetia.RefreshCliffMountainResponseProto proto)
    {
        C_RefreshCliffMountainResponse info = new C_RefreshCliffMountainResponse();
        info.result = proto.result;
        info.mineDetailList = new List<C_CliffMountainMineInfo>();

        for (int i = 0; i < proto.mineDetail.Count; ++i)
        {
            info.mineDetailList.Add(S2C_BuildCliffMountainMineInfo(proto.mineDetail[i]));
        }
        return info;
    }
    /// <summary>
    /// formulaList is created before the null check, so even a null proto yields an empty, non-null
    /// list.
    /// </summary>
    public static C_AlchemyInfo S2C_BuildAlchemyInfo(lanmetia.AlchemyProto proto)
    {
        C_AlchemyInfo info = new C_AlchemyInfo();
        info.formulaList = new List<C_AlchemyFormulaInfo>();
        if (proto != null)
        {
            for (int i = 0; i < proto.formula.Count; ++i)
            {
                info.formulaList.Add(S2C_BuildAlchemyFormulaInfo(proto.formula[i]));
            }
            info.nextFreeTime = proto.nextFreeTime;
        }
        return info;
    }

    /// <summary>
    /// A null proto returns a formula whose needItemList has not been assigned here. A non-null
    /// proto gets a fresh list of converted items.
    /// </summary>
    public static C_AlchemyFormulaInfo S2C_BuildAlchemyFormulaInfo(lanmetia.AlchemyFormulaProto proto)
    {
        C_AlchemyFormulaInfo info = new C_AlchemyFormulaInfo();
        if (proto != null)
        {
            info.ID = proto.id;
            info.increaseType = proto.increaseType;
            // The wire field increaseNum is stored in the field named increateNum.
            info.increateNum = proto.increaseNum;
            info.needItemList = new List<C_Item>();
            for (int i = 0; i < proto.needItems.Count; ++i)
            {
                info.needItemList.Add(S2C_Build_Item(proto.needItems[i]));
            }
        }

        return info;
    }

    /// <summary>
    /// Converts an alchemy result. newFormula falls back to a default formula when the wire field
    /// is null, because the formula builder checks for null.
    /// </summary>
    public static C_AlchemyResponse S2C_BuildAlchemyResponse(lanmetia.AlchemyResponseProto proto)
    {
        return new C_AlchemyResponse()
        {
            result = proto.result,
            newFormula = S2C_BuildAlchemyFormulaInfo(proto.newFormula),
            targetWeaponInfo = S2C_Build_Weapon(proto.weaponInfo)
        };

    }
    /// <summary>
    /// Copies the result code, the rank reached and the weapon id.
    /// </summary>
    public static C_AlchemyBreakResponse S2C_BuildAlchemyBreakResponse(lanmetia.AlchemyBreakResponseProto proto)
    {
        return new C_AlchemyBreakResponse()
        {
            result = proto.result,
            curBreakRank = proto.curBreakRank,
            weaponID = proto.weaponId
        };
    }
    /// <summary>
    /// A null proto returns default attributes. The wire fields CriX, CriDamage, blockX and
    /// blockDamage become criticalRate, criticalDamage, parryRate and parryDamage.
    /// </summary>
    public static C_AlchemyAttribute S2C_BuildAlchemyAttribute(lanmetia.AlchemyAttributeProto proto)
    {
        C_AlchemyAttribute info = new C_AlchemyAttribute();
        if (proto != null)
        {
            info.HP = proto.hp;
            info.damageATK = proto.damage;
            info.damageReduction = proto.reduceDamage;
            info.criticalRate = proto.CriX;
            info.criticalDamage = proto.CriDamage;
            info.parryRate = proto.blockX;
            info.parryDamage = proto.blockDamage;

            info.curBreakRank = proto.curBreakRank;
        }
        return info;
    }

    /// <summary>
    /// proto must be non-null. Each cube item is converted in wire order, and curPoints is stored
    /// as curPt.
    /// </summary>
    public static C_ActivityNewCubeInfo S2C_BuildActivityNewCubeInfo(lanmetia.ActivityNewCubeProto proto)
    {
        C_ActivityNewCubeInfo info = new C_ActivityNewCubeInfo();
        info.itemList = new List<C_ActivityNewCubeItem>();
        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.itemList.Add(S2C_BuildActivityNewCubeItem(proto.items[i]));
        }
        info.mainID = proto.mainId;
        info.canDraw = proto.canDraw;
        info.drawBeginTime = proto.drawBeginTime;
        info.startTime = proto.startTime;
        info.endTime = proto.endTime;
        info.drawNum = proto.drawNum;
        info.curPt = proto.curPoints;
        return info;
    }
    /// <summary>
    /// A null proto returns a default item. The wire field highest goes into the field named
    /// higheset.
    /// </summary>
    public static C_ActivityNewCubeItem S2C_BuildActivityNewCubeItem(lanmetia.ActivityNewCubeItemProto proto)
    {
        C_ActivityNewCubeItem info = new C_ActivityNewCubeItem();
        if (proto != null)
        {
            info.ID = proto.id;
            info.needPoints = proto.needPoints;
            info.higheset = proto.highest;
            info.showLowest = proto.showLowest;
            info.vipLimit = proto.vipLimit;
        }
        return info;
    }

    /// <summary>
    /// Converts a draw result. The point total after the draw is copied into newPt, and the drawn
    /// item falls back to a default object when the wire field is null.
    /// </summary>
    public static C_ActivityNewCubeDrawResponse S2C_BuildActivityNewCubeDrawResponse(lanmetia.ActivityNewCubeResponseProto proto)
    {
        return new C_ActivityNewCubeDrawResponse()
        {
            result = proto.result,
            diamondNum = proto.diamondNum,
            newPt = proto.curPoints,
            item = S2C_BuildActivityNewCubeItem(proto.item)
        };

    }
    /// <summary>
    /// Converts each single-charge tier in wire order under the activity's mainID. proto must be
    /// non-null.
    /// </summary>
    public static C_ActivitySingleChargeInfo S2C_BuildActivitySingleChargeInfo(lanmetia.ActivityOnceRechargeProto proto)
    {
        C_ActivitySingleChargeInfo info = new C_ActivitySingleChargeInfo();
        info.mainID = proto.mainId;
        info.singleChargeItemList = new List<C_ActivitySingleChargeItem>();
        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.singleChargeItemList.Add(S2C_BuildActivitySingleChargeItem(proto.items[i]));
        }
        return info;
    }
    public static C_ActivitySingleChargeItem S2C_BuildActivitySingleChargeItem(lanmetia.ActivityOnceRechargeItemProto proto)
    {
        C_ActivitySingleChargeItem info = new C_ActivitySingleChargeItem();
        info.id = proto.id;
        info.endTime = proto.endTime;
        info.currentNum = proto.currentNum;
        info.maxNum = proto.maxNum;
        info.reward = new List<C_ActivityItem>();
        for (int i = 0; i < proto.reward.Count; ++i)
        {
            info.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
        }
        // The wire field needRchargeNum is copied into needRechargeNum.
        info.rewardGotten = proto.rewardGotten;
        info.startTime = proto.startTime;
        info.needRechargeNum = proto.needRchargeNum;
        // Writes one Unity log line per tier on every conversion.
        UnityEngine.Debug.Log("currentNum = " + info.currentNum + " maxNum = " + info.maxNum + " rewardGotten = " + info.rewardGotten);
        return info;
    }

    /// <summary>
    /// Wraps the reward claimed for one single-charge activity. The reward is converted by
    /// S2C_Build_Reward, which is defined elsewhere in the class.
    /// </summary>
    public static C_ActivitySingleChargeGetRewardResponse S2C_BuildActivitySingleChargeGetRewardResponse(lanmetia.ActivityOnceRechargeGetRewardResultProto proto)
    {
        return new C_ActivitySingleChargeGetRewardResponse()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }

    /// <summary>
    /// A null proto returns a default C_BeliefInfo, with blockList left as the constructor set it.
    /// Otherwise blockList is rebuilt from the wire blocks.
    /// </summary>
    public static C_BeliefInfo S2C_BuildBeliefInfo(lanmetia.BeliefProto proto)
    {
        C_BeliefInfo info = new C_BeliefInfo();
        if (proto != null)
        {
            info.blockList = new List<C_BeliefBlockInfo>();
            for (int i = 0; i < proto.blocks.Count; ++i)
            {
                info.blockList.Add(S2C_BuildBeliefBlockInfo(proto.blocks[i]));
            }
            info.currentBlockIndex = proto.currentBlockIndex;
            info.diceNum = proto.diceNum;
            info.beliefPoint = proto.beliefPoint;
            info.beliefThisRound = proto.beliefThisRound;
            // Event ids are appended to the existing eventIds list without clearing it first.
            info.eventIds.AddRange(proto.eventIds);
            info.beliefAddPct = proto.beliefAddPct;
            info.battleAddPct = proto.battleAddPct;
            // Daily purchase counts are renamed: buyDiceNumToday becomes buyDiceTimes, and
            // buyMobileDiceNumToday becomes buyControlledDiceTimes.
            info.buyDiceTimes = proto.buyDiceNumToday;
            info.buyControlledDiceTimes = proto.buyMobileDiceNumToday;
            info.waitingForBuildIndex = proto.waitingForBuildIndex;
            info.beliefDecreasePt = proto.beliefDecrease;
        }


        return info;
    }

    /// <summary>
    /// Copies one board cell. isBigBlock and brotherIndex are passed through unchanged, and proto
    /// must be non-null.
    /// </summary>
    public static C_BeliefBlockInfo S2C_BuildBeliefBlockInfo(lanmetia.BeliefBlockProto proto)
    {
        return new C_BeliefBlockInfo()
        {
            index = proto.index,
            type = proto.type,
            structureId = proto.structureId,
            bossId = proto.bossId,
            bossDifficulty = proto.bossDifficulty,
            isBigBlock = proto.isBigBlock,
            brotherIndex = proto.brotherIndex,
            specialStructureId = proto.specialStructureId
        };
    }

    /// <summary>
    /// Converts one board move. A move can carry a follow-up move in moveByEvent, and this method
    /// calls itself to convert it.
    /// </summary>
    public static C_BeliefGoResult S2C_BuildBeliefGoResult(lanmetia.BeliefGoResultProto proto)
    {
        C_BeliefGoResult info = new C_BeliefGoResult();
        info.result = proto.result;
        info.currentIndex = proto.currentIndex;
        info.beliefPoint = proto.beliefPoint;
        info.beliefThisRound = proto.beliefThisRound;
        info.eventId = proto.eventId;
        info.eventGainValue = proto.eventGainValue;
        info.bossId = proto.bossId;
        info.difficulty = proto.difficulty;
        info.battleAddPct = proto.battleAddPct;
        info.seed = proto.seed;
        info.step = proto.step;
        info.isWaitingForBuild = proto.isWaitingForBuild;
        // The recursion goes as deep as the chain of moveByEvent messages and stops at the first
        // null. For example, a move that triggers one event-driven move produces a result whose
        // moveByEvent holds a result with moveByEvent unset.
        if (proto.moveByEvent != null)
        {
            info.moveByEvent = S2C_BuildBeliefGoResult(proto.moveByEvent);
        }
        info.diceNum = proto.diceNum;
        // The buff list is cleared before the wire ids are added, so the result holds only this
        // move's buffs.
        info.buffIDList.Clear();
        info.buffIDList.AddRange(proto.bufferList);
        info.beliefAddPct = proto.beliefAddPct;
        info.beliefDecrease = proto.beliefDecrease;
        return info;
    }

    /// <summary>
    /// stepInBlock is optional and is converted only when present. Reward items are always rebuilt
    /// into a fresh list.
    /// </summary>
    public static C_BeliefFightEndResponse S2C_BuildBeliefFightEndResponse(lanmetia.BeliefFigheEndResponseProto proto)
    {
        C_BeliefFightEndResponse info = new C_BeliefFightEndResponse();
        info.result = proto.result;
        if (proto.stepInBlock != null)
        {
            info.stepInBlock = S2C_BuildBeliefGoResult(proto.stepInBlock);
        }

        info.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; ++i)
        {
            info.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        return info;
    }

    /// <summary>
    /// Converts a multi-step travel. The moves and the structure upgrades go into two separate
    /// lists, each in wire order, with no pairing between them.
    /// </summary>
    public static C_BeliefTravelResult S2C_BuildBeliefTravelResult(lanmetia.BeliefTravelResultProto proto)
    {
        C_BeliefTravelResult info = new C_BeliefTravelResult();
        info.result = proto.result;
        info.beliefGoResultList = new List<C_BeliefGoResult>();
        for (int i = 0; i < proto.goResult.Count; ++i)
        {
            info.beliefGoResultList.Add(S2C_BuildBeliefGoResult(proto.goResult[i]));
        }
        info.beliefUpgradeStructureList = new List<C_BeliefUpgradeStructureResponse>();
        for (int i = 0; i < proto.upgrade.Count; ++i)
        {
            info.beliefUpgradeStructureList.Add(S2C_BuildBeliefUpgradeStructureResponse(proto.upgrade[i]));
        }
        return info;
    }
    /// <summary>
    /// Copies the result of one structure upgrade: the block index, the new structure id and the
    /// belief values after the change.
    /// </summary>
    public static C_BeliefUpgradeStructureResponse S2C_BuildBeliefUpgradeStructureResponse(lanmetia.BeliefUpgradeSturctureResponseProto proto)
    {
        return new C_BeliefUpgradeStructureResponse()
        {
            result = proto.result,
            index = proto.index,
            structureID = proto.structureId,
            beliefThisRound = proto.beliefThisRound,
            beliefDecrease = proto.beliefDecrease
        };
    }

    /// <summary>
    /// This and the following reward-result builders share one shape: a result code, a reward
    /// converted by S2C_Build_Reward, and the mainID and activityID that identify the activity.
    /// </summary>
    public static C_ActivityExchangeExchangeResult S2C_Build_ActivityExchangeExchangeResult(lanmetia.ActivityExchangeExchangeResultProto proto)
    {
        return new C_ActivityExchangeExchangeResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }
    public static C_ActivityRechargeGetRewardResult S2C_BuildAcvitiyRechargeGetRewardResult(lanmetia.ActivityRechargeGetRewardResultProto proto)
    {
        return new C_ActivityRechargeGetRewardResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }
    public static C_ActivitySpendGetRewardResult S2C_BuildActivitySpendGetRewardResult(lanmetia.ActivitySpendGetRewardResultProto proto)
    {
        return new C_ActivitySpendGetRewardResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }
    public static C_ActivityLogInGetRewardResult S2C_BuildActivityLogInGetRewardResult(lanmetia.ActivityLoginGetRewardResultProto proto)
    {
        return new C_ActivityLogInGetRewardResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }

    public static C_ActivityUpgradeGetRewardResult S2C_BuildActivityUpgradeGetRewardResult(lanmetia.ActivityUpgradeGetRewardResultProto proto)
    {
        return new C_ActivityUpgradeGetRewardResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }
    public static C_SecKillBuyResult S2C_BuildSecKillBuyResult(lanmetia.ActivitySeckillBuyResultProto proto)
    {
        return new C_SecKillBuyResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }
    /// <summary>
    /// Carries the new stock count for one flash-sale item, identified by id within the activity's
    /// mainID.
    /// </summary>
    public static C_SecKillNumChange S2C_BuildSecKillNumChange(lanmetia.ActivitySeckillNumChangeProto proto)
    {
        return new C_SecKillNumChange()
        {
            id = proto.id,
            currentNum = proto.currentNum,
            mainID = proto.mainId
        };
    }
    /// <summary>
    /// Takes the same proto type as S2C_BuildActivityUpgradeGetRewardResult and produces the same
    /// fields from it.
    /// </summary>
    public static C_ActivityUpgradeGetRewardResult S2C_BuildUgradeGetRewardResult(lanmetia.ActivityUpgradeGetRewardResultProto proto)
    {
        return new C_ActivityUpgradeGetRewardResult()
        {
            result = proto.result,
            reward = S2C_Build_Reward(proto.reward),
            mainID = proto.mainId,
            activityID = proto.activityId
        };
    }



    /// <summary>
    /// Splits each alert pair into two parallel lists: intValue1 goes into bigIDList and intValue2
    /// into alertNumList, at the same index. For example, pairs (101, 2) and (205, 0) give
    /// bigIDList [101, 205] and alertNumList [2, 0].
    /// </summary>
    public static C_TLA_Status S2C_BuildTLAStatus(lanmetia.ActivityStatusProto proto)
    {
        C_TLA_Status info = new C_TLA_Status();
        info.bigIDList = new List<int>();
        for (int i = 0; i < proto.alertActivity.Count; ++i)
        {
            info.bigIDList.Add(proto.alertActivity[i].intValue1);
        }
        info.alertNumList = new List<int>();
        for (int i = 0; i < proto.alertActivity.Count; ++i)
        {

            info.alertNumList.Add(proto.alertActivity[i].intValue2);
        }

        // alertNum is copied from the wire, not computed from the per-activity counts.
        info.alertNum = proto.alertNum;
        return info;
    }


    /// <summary>
    /// A null proto returns a boss with InstanceID set to -1 and every other field left at its
    /// default.
    /// </summary>
    public static C_Boss S2C_Build_Boss(lanmetia.BossProto proto)
    {
        C_Boss info = new C_Boss();
        if (proto == null)
        {
            info.InstanceID = -1;
            return info;
        }
        info.InstanceID = proto.instId;
        info.BossID = proto.bossId;
        info.BossType = proto.bossType;
        info.Level = proto.level;
        info.CurHP = proto.curHP;
        info.FindPlayerID = proto.finderId;
        info.FindPlayerName = proto.finderName;
        info.LeaveTime = proto.leaveTime;
        info.KillPlayerID = proto.killerId;
        info.KillPlayerName = proto.killerName;
        info.KillTime = proto.killTime;

        // Damage records are appended in wire order to the DamageList the C_Boss already holds.
        for (int i = 0; i < proto.damageList.Count; ++i)
        {
            info.DamageList.Add(S2C_Build_Damage(proto.damageList[i]));
        }
        return info;
    }

    /// <summary>
    /// Copies one player's damage entry. proto must be non-null.
    /// </summary>
    public static C_Damage S2C_Build_Damage(lanmetia.DamageProto proto)
    {
        return new C_Damage()
        {
            PlayerID = proto.playerId,
            PlayerName = proto.playerName,
            Damage = proto.damage
        };
    }

    /// <summary>
    /// Converts each brief boss entry through S2C_Build_BossBrief, which is defined elsewhere in
    /// the class, and appends it to the existing BossList.
    /// </summary>
    public static C_BossListBrief S2C_Build_BossListBrief(lanmetia.BossListBriefProto proto)
    {
        C_BossListBrief info = new C_BossListBrief();
        for (int i = 0; i < proto.bossList.Count; ++i)
        {
            info.BossList.Add(S2C_Build_BossBrief(proto.bossList[i]));
        }
        return info;
    }

}
