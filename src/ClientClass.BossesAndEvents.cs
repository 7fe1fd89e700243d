/*
 * Converts server messages for bosses, PvP, activities, events, ranks and the endless, scuffle,
 * hegemony and treasure modes into the client's C_ objects. Each static method reads one proto and
 * returns a newly built object. Composite builders call the smaller builders here, or other
 * ClientClass builders such as S2C_Build_Reward, S2C_Build_Item and S2C_Build_Boss, to fill nested
 * fields and lists. Repeated fields are appended in the order the server sent them. Null handling
 * differs from builder to builder: some return an empty object, some substitute empty children,
 * and most assume the proto is present. The only outside state read is the game clock used by the
 * hegemony status builder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using lanmetia;

public partial class ClientClass
{
    /// <summary>
    /// Copies each brief field one to one through an object initializer. There is no null check, so
    /// a null proto throws on the first field read.
    /// </summary>
    public static C_BossBrief S2C_Build_BossBrief(BossBriefProto proto)
    {
        C_BossBrief brief = new C_BossBrief
        {
            InstanceID = proto.instId,
            BossID = proto.bossId,
            Level = proto.level,
            FinderName = proto.finderName,
            CurHP = proto.curHP,
            LeaveTime = proto.leaveTime,
            Attacked = proto.attacked,
            KillTime = proto.killTime,
        };

        return brief;
    }

    /// <summary>
    /// Unlike most builders here, a missing bossInfo is kept as null rather than replaced by an
    /// empty object. Code reading BossInfo has to test for null.
    /// </summary>
    public static C_BossNote S2C_Build_BossNote(BossNoteProto proto)
    {
        C_BossNote note = new C_BossNote();
        note.Type = proto.type;
        note.InstanceID = proto.bossInstId;
        note.PlayerID = proto.playerId;
        note.PlayerName = proto.playerName;
        note.Damage = proto.damage;
        note.RemainHP = proto.remainHp;
        // The explicit branch keeps S2C_Build_Boss from ever being handed a null bossInfo by this
        // method.
        if (proto.bossInfo == null)
        {
            note.BossInfo = null;
        }
        else
        {
            note.BossInfo = S2C_Build_Boss(proto.bossInfo);
        }

        return note;
    }


    /// <summary>
    /// Builds the boss battle result by copying the scalar fields first and then delegating each
    /// nested message to its own builder. surpriseBoss, levelupHero and levelupCards are passed on
    /// without a null check here, so their builders decide what a missing message becomes. The four
    /// repeated fields are appended with AddRange in server order.
    /// </summary>
    public static C_BossAttackResult S2C_Build_BossAttackResult(BossAttackResultProto proto)
    {
        C_BossAttackResult result = new C_BossAttackResult();
        result.BatttleType = proto.battleType;
        result.BossType = proto.bossType;
        result.BossInstID = proto.bossInstId;
        result.BossID = proto.bossId;
        result.BossLv = proto.bossLevel;
        result.BossCurHp = proto.bossCurHp;
        result.AttackType = proto.attackType;
        result.FormationID = proto.formationId;
        result.RequestResult = proto.requestResult;
        result.BattleResult = proto.battleResult;
        result.Seed = proto.seed;
        result.Damage = proto.damage;
        result.Gold = proto.gold;
        result.LevelUpMaster = S2C_Build_HeroLevelUp(proto.levelupHero);
        // When the server sends no reward, an empty C_BossReward is used instead of null.
        // Consumers can therefore read Reward unconditionally; its slots are left at their
        // defaults.
        if (proto.reward != null)
        {
            result.Reward = S2C_Build_BossReward(proto.reward);
        }
        else
        {
            result.Reward = new C_BossReward();
        }
        // Card level-ups go through their own builder, separate from the hero level-up built
        // above.
        result.LevelUpCards = S2C_Build_CardsLevelUp(proto.levelupCards);
        result.EvolutionBoss = S2C_Build_Boss(proto.surpriseBoss);
        result.CampAPct = proto.campAPct;
        // AddRange appends to the lists the new result already holds, keeping the server's element
        // order.
        result.EliteAPct.AddRange(proto.eliteAPct);
        result.ExpGain.AddRange(proto.expGain);
        // S2C_Build_LevelStatus returns an empty status for a null proto, so levelStatus is never
        // null after this line.
        result.levelStatus = S2C_Build_LevelStatus(proto.levelStatus);
        result.TestHps.AddRange(proto.testHps);
        return result;
    }

    /// <summary>
    /// Each of the six reward slots is built independently by S2C_Build_Reward. HasReward is copied
    /// from the server flag and is not derived from whether any slot holds content.
    /// </summary>
    public static C_BossReward S2C_Build_BossReward(BossRewardProto proto)
    {
        C_BossReward reward = new C_BossReward();
        reward.InstanceID = proto.bossInstId;
        reward.HasReward = proto.hasReward;
        reward.AttackReward = S2C_Build_Reward(proto.attackReward);
        reward.FindReward = S2C_Build_Reward(proto.findReward);
        reward.KillReward = S2C_Build_Reward(proto.killReward);
        reward.MvpReward = S2C_Build_Reward(proto.mvpReward);
        reward.Mvp2Reward = S2C_Build_Reward(proto.mvp2Reward);
        reward.Mvp3Reward = S2C_Build_Reward(proto.mvp3Reward);
        return reward;
    }

    /// <summary>
    /// The player's own boss is built separately from the shared list. The list entries are then
    /// appended one by one in server order.
    /// </summary>
    public static C_BossListDetail S2C_Build_BossListDetail(BossListDetailProto proto)
    {
        C_BossListDetail detail = new C_BossListDetail();
        detail.MyBoss = S2C_Build_Boss(proto.myBoss);
        for (int i = 0; i < proto.bossList.Count; i++)
        {
            detail.BossList.Add(S2C_Build_Boss(proto.bossList[i]));
        }
        return detail;
    }

    /// <summary>
    /// Item entries are built inline from id, type and num instead of going through S2C_Build_Item.
    /// A fresh list is assigned first, so the result holds exactly the proto's special items,
    /// possibly none.
    /// </summary>
    public static C_ActivitySepcialItemChange S2C_BuildSpecialItemChange(ActivitySpecialItemChangeProto proto)
    {
        C_ActivitySepcialItemChange result = new C_ActivitySepcialItemChange();
        result.mainID = proto.tabId;
        result.specialItemList = new List<C_Item>();
        for (int i = 0; i < proto.specialItems.Count; i++)
        {
            C_Item item = new C_Item();
            item.ItemID = proto.specialItems[i].id;
            item.type = proto.specialItems[i].type;
            item.Num = proto.specialItems[i].num;
            result.specialItemList.Add(item);
        }

        return result;
    }

    /// <summary>
    /// The result code and tab id are copied whatever their value. The detail list is built even on
    /// a failed result, and an empty proto list yields an empty rankDetailList.
    /// </summary>
    public static C_ActivityRankInfo S2C_Build_ActivityRankInfo(ActivityRankResponseProto proto)
    {
        C_ActivityRankInfo info = new C_ActivityRankInfo();
        info.result = proto.result;
        info.mainID = proto.tabId;
        info.rankDetailList = new List<C_RankListResponseDetail>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            info.rankDetailList.Add(S2C_BuildRankListResponseDetail(proto.detail[i]));
        }
        return info;
    }

    /// <summary>
    /// Each defence card id is wrapped in a C_BoolPair built from that entry. Weapon ids are copied
    /// as they are, with the same count and order as the proto.
    /// </summary>
    public static C_PvPOpponentBrief S2C_Build_PvPOpponentBrief(PvPOpponentBriefProto proto)
    {
        C_PvPOpponentBrief brief = new C_PvPOpponentBrief();
        brief.ID = proto.id;
        brief.Name = proto.name;
        brief.IsMale = proto.isMale;
        brief.Level = proto.level;
        brief.Icon = proto.icon;
        brief.Score = proto.score;
        brief.power = proto.power;
        for (int i = 0; i < proto.defenceCardIds.Count; i++)
        {
            brief.DefenceCards.Add(new C_BoolPair(proto.defenceCardIds[i]));
        }
        for (int i = 0; i < proto.equippedWeaponIds.Count; i++)
        {
            brief.EquippedWeaponIDs.Add(proto.equippedWeaponIds[i]);
        }
        return brief;
    }

    /// <summary>
    /// Replaces itemList with a fresh list, then builds one C_Item per proto item through
    /// S2C_Build_Item.
    /// </summary>
    public static C_RefreshActivityEquip S2C_Build_RefreshActivityEquip(RefreshActivityEquipProto proto)
    {
        C_RefreshActivityEquip result = new C_RefreshActivityEquip();
        result.result = proto.result;
        result.diamond = proto.diamond;
        result.itemList = new List<C_Item>();
        for (int i = 0; i < proto.item.Count; i++)
        {
            result.itemList.Add(S2C_Build_Item(proto.item[i]));
        }

        return result;
    }

    /// <summary>
    /// Rebuilds the draw response. The block items are converted through
    /// S2C_Build_Activity_BlockItem, and the next-round preview items through S2C_Build_Item.
    /// </summary>
    public static C_DrawActivityEquipmentResponse S2C_Build_DrawActivityEquipmentResponse(DrawActivityEquipResponseProto proto)
    {
        C_DrawActivityEquipmentResponse result = new C_DrawActivityEquipmentResponse();
        result.result = proto.result;
        result.diamond = proto.diamond;
        result.blockItemList = new List<C_ActivityEquipment_BlockItem>();
        for (int i = 0; i < proto.blockItem.Count; i++)
        {
            result.blockItemList.Add(S2C_Build_Activity_BlockItem(proto.blockItem[i]));
        }
        result.freeDrawTimes = proto.freeDrawTimes;
        result.roundDrawTimes = proto.roundDrawTimes;
        result.score = proto.score;
        result.rank = proto.rank;

        // Clearing before the loop guarantees nextItemList holds only this response's nextItems,
        // even if the new object starts with entries.
        result.nextItemList.Clear();
        for (int iNext = 0; iNext < proto.nextItems.Count; iNext++)
        {
            result.nextItemList.Add(S2C_Build_Item(proto.nextItems[iNext]));
        }
  
        return result;
    }

    /// <summary>
    /// Pairs the block value with the item built from the proto's item. The item is passed straight
    /// to S2C_Build_Item.
    /// </summary>
    public static C_ActivityEquipment_BlockItem S2C_Build_Activity_BlockItem(BlockItemProto proto)
    {
        C_ActivityEquipment_BlockItem blockItem = new C_ActivityEquipment_BlockItem();
        blockItem.block = proto.block;
        blockItem.item = S2C_Build_Item(proto.item);
        return blockItem;
    }

    /// <summary>
    /// Builds the full activity equipment state: block items, an item list, the time window and the
    /// rank reward table. A missing rankInfo gives an empty reward table rather than null.
    /// </summary>
    public static C_ActivityEquipmentResponse S2C_Build_ActivityEquipmentResponse(ActivityEquipResponseProto proto)
    {
        C_ActivityEquipmentResponse result = new C_ActivityEquipmentResponse();
        result.result = proto.result;
        result.tabID = proto.tabId;
        result.score = proto.score;
        result.freeDrawTimes = proto.freeDrawTimes;
        // Writes the block count to Unity's error log on every call.
        Debug.LogError("proto.blockItem.Count = " + proto.blockItem.Count);
        result.blockItemList = new List<C_ActivityEquipment_BlockItem>();
        for (int i = 0; i < proto.blockItem.Count; i++)
        {            
            result.blockItemList.Add(S2C_Build_Activity_BlockItem(proto.blockItem[i]));
        }
        result.roundDrawTimes = proto.roundDrawTimes;
        result.rank = proto.rank;
        result.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            result.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        result.startTime = proto.startTime;
        result.endTime = proto.endTime;
        result.rewardList = new List<C_ActivityRankRewardDetail>();
        // Without this check, a response lacking rankInfo would throw. With it, rewardList stays
        // an empty list.
        if (proto.rankInfo != null)
        {
            for (int i = 0; i < proto.rankInfo.detail.Count; i++)
            {
                result.rewardList.Add(S2C_BuildActivityRankRewardDetail(proto.rankInfo.detail[i]));
            }
        }
        return result;
    }

    /// <summary>
    /// Couples one rank value with its reward, built from the proto's item field through
    /// S2C_Build_Reward.
    /// </summary>
    public static C_ActivityRankRewardDetail S2C_BuildActivityRankRewardDetail(ActivityRankDetailInfoProto proto)
    {
        C_ActivityRankRewardDetail info = new C_ActivityRankRewardDetail();
        info.rank = proto.rank;
        info.reward = S2C_Build_Reward(proto.item);
        return info;
    }

    /// <summary>
    /// Maps the retinue draw reply and renames several fields on the way. freeDrawTime becomes
    /// lastFreeDrawTime, diamondNeed becomes singleDrawDiamondCost, nextTenDrawDiamond becomes
    /// nextTenDrawDiamondCost, and the "Des" fields become full "Description" names.
    /// </summary>
    public static C_DrawActivityRetinueResponse S2C_BuildDrawActivityRetinueResponse(DrawActivityRetinueResponseProto proto)
    {
        C_DrawActivityRetinueResponse result = new C_DrawActivityRetinueResponse();
        result.result = proto.result;
        result.type = proto.type;
        result.diamond = proto.diamond;
        result.itemList = new List<C_Item>();
        // A null item list in the reply leaves itemList empty instead of throwing.
        if (proto.item != null)
        {
            for (int i = 0; i < proto.item.Count; i++)
            {
                result.itemList.Add(S2C_Build_Item(proto.item[i]));
            }
        }
        result.score = proto.score;
        result.rank = proto.rank;
        result.lastFreeDrawTime = proto.freeDrawTime;
        result.currentRate = proto.currentRate;
        result.currentRateDescription = proto.currentRateDes;
        result.nextRate = proto.nextRate;
        result.nextRateDescription = proto.nextRateDes;
        result.nextScoreNeeded = proto.nextScoreNeed;
        result.singleDrawDiamondCost = proto.diamondNeed;
        result.nextTenDrawDiamondCost = proto.nextTenDrawDiamond;

        return result;
    }

    /// <summary>
    /// Maps the retinue activity state. Here freeDrawTime is stored as freeDrawTimes, whereas the
    /// draw reply above stores it as lastFreeDrawTime.
    /// </summary>
    public static C_ActivityRetinueResponse S2C_BuildActivityRetinueResponse(ActivityRetinueResponseProto proto)
    {
        C_ActivityRetinueResponse result = new C_ActivityRetinueResponse();
        result.result = proto.result;
        result.tabID = proto.tabId;
        result.score = proto.score;
        result.rank = proto.rank;
        result.freeDrawTimes = proto.freeDrawTime;
        result.currentRate = proto.currentRate;
        result.currentRateDescription = proto.currentRateDes;
        result.nextRate = proto.nextRate;
        result.nextRateDescription = proto.nextRateDes;
        result.nextScoreNeeded = proto.nextScoreNeed;
        result.singleDrawDiamondCost = proto.diamondNeed;
        result.nextTenDrawDiamondCost = proto.nextTenDrawDiamond;
        result.coolDownDrawTime = proto.coolDownDrawTime;
        // The rare item is copied field by field from proto.rareItem, so that message must be
        // present in the reply.
        result.rareItem = new C_Item();
        result.rareItem.ItemID = proto.rareItem.id;
        result.rareItem.type = proto.rareItem.type;
        result.rareItem.Num = proto.rareItem.num;
        result.startTime = proto.startTime;
        result.endTime = proto.endTime;
        result.rewardList = new List<C_ActivityRankRewardDetail>();
        // A missing rankInfo is reported to the error log, and rewardList stays empty.
        if (proto.rankInfo != null)
        {
            for (int i = 0; i < proto.rankInfo.detail.Count; i++)
            {
                result.rewardList.Add(S2C_BuildActivityRankRewardDetail(proto.rankInfo.detail[i]));
            }
        }
        else
        {
            Debug.LogError("proto.rankInfo == null");
        }
        return result;
    }

    /// <summary>
    /// Tolerates a null proto by returning a default-constructed brief.
    /// S2C_Build_PvPAttackCompleteResult relies on this for an absent nextPvP.
    /// </summary>
    public static C_PvPBrief S2C_Build_PvPBrief(PvPBriefProto proto)
    {
        C_PvPBrief brief = new C_PvPBrief();
        if (proto != null)
        {
            brief.InstanceID = proto.instId;
            brief.FinishTime = proto.finishTime;
            brief.CurrentIndex = proto.currentIndex;
            brief.PvPContNum = proto.pvpContNum;
            brief.groupLevel = proto.groupLevel;

            // Each opponent is built through S2C_Build_PvPOpponentBrief and appended in server
            // order.
            for (int i = 0; i < proto.opponents.Count; i++)
            {
                brief.Opponents.Add(S2C_Build_PvPOpponentBrief(proto.opponents[i]));
            }
        }
        return brief;
    }

    /// <summary>
    /// Copies the card id, level, awake time and the five train values one to one.
    /// </summary>
    public static C_PvPCardInfo S2C_Build_PvPCardInfo(PvPCardInfoProto proto)
    {
        C_PvPCardInfo info = new C_PvPCardInfo();
        info.ID = proto.id;
        info.Level = proto.level;
        info.AwakeTime = proto.awakeTime;
        info.HPTrain = proto.HPTrain;
        info.ATKTrain = proto.ATKTrain;
        info.DEFTrain = proto.DEFTrain;
        info.MIGTrain = proto.MIGTrain;
        info.AGITrain = proto.AGITrain;

        return info;
    }

    /// <summary>
    /// Keeps only the weapon id and level.
    /// </summary>
    public static C_PvPWeaponInfo S2C_Build_PvPWeaponInfo(PvPWeaponInfoProto proto)
    {
        C_PvPWeaponInfo info = new C_PvPWeaponInfo();
        info.ID = proto.id;
        info.Level = proto.level;

        return info;
    }


    /// <summary>
    /// A null proto returns an empty opponent, so S2C_Build_PvPAttackResult always gets an object
    /// back.
    /// </summary>
    public static C_PvPOpponent S2C_Build_PvPOpponent(PvPOpponentProto proto)
    {
        C_PvPOpponent opponent = new C_PvPOpponent();
        if (proto == null)
        {
            return opponent;
        }
        opponent.ID = proto.id;
        opponent.Name = proto.name;
        opponent.IsMale = proto.isMale;
        opponent.Level = proto.level;
        // Defence cards and equipped weapons are converted by their own builders and appended in
        // server order.
        for (int i = 0; i < proto.defenceCards.Count; i++)
        {
            opponent.DefenceCards.Add(S2C_Build_PvPCardInfo(proto.defenceCards[i]));
        }
        for (int i = 0; i < proto.equippedWeapons.Count; i++)
        {
            opponent.EquippedWeapons.Add(S2C_Build_PvPWeaponInfo(proto.equippedWeapons[i]));
        }
        // propertyValues is read by position, and the order is a fixed contract: index 0 is ATK,
        // then MIG, AGI, DEF, HPCOM and LUCK. For example, [10,20,30,40,50,60] gives ATK 10, MIG
        // 20, AGI 30, DEF 40, HPCOM 50 and LUCK 60. Fewer than six entries throws.
        opponent.AdditionProperty = new PROPERTY_VALUE();
        opponent.AdditionProperty.ATK = proto.propertyValues[0];
        opponent.AdditionProperty.MIG = proto.propertyValues[1];
        opponent.AdditionProperty.AGI = proto.propertyValues[2];
        opponent.AdditionProperty.DEF = proto.propertyValues[3];
        opponent.AdditionProperty.HPCOM = proto.propertyValues[4];
        opponent.AdditionProperty.LUCK = proto.propertyValues[5];
        return opponent;
    }

    /// <summary>
    /// Copies the PvP attack reply. Unlike the boss result, it carries both camps' percentages and
    /// both elite lists. The opponent and level status come from builders that return empty objects
    /// for null input.
    /// </summary>
    public static C_PvPAttackResult S2C_Build_PvPAttackResult(PvPAttackResultProto proto)
    {
        C_PvPAttackResult result = new C_PvPAttackResult();
        result.RequestResult = proto.result;
        result.AttackType = proto.attackType;
        result.FormationID = proto.formationId;
        result.OpponentIndex = proto.opponentIndex;
        result.Opponent = S2C_Build_PvPOpponent(proto.opponent);
        result.Seed = proto.seed;
        result.CampAPct = proto.campAPct;
        result.CampBPct = proto.campBPct;
        result.EliteAPct.AddRange(proto.eliteAPct);
        result.EliteBPct.AddRange(proto.eliteBPct);
        result.LevelStatus = S2C_Build_LevelStatus(proto.levelStatus);
        return result;
    }

    /// <summary>
    /// A null proto yields an empty status with the default MasterLv and no card levels.
    /// </summary>
    public static C_LevelStatus S2C_Build_LevelStatus(LevelStatusProto proto)
    {
        C_LevelStatus status = new C_LevelStatus();

        if (proto == null)
        {
            return status;
        }
        status.MasterLv = proto.heroLevel;
        // Each card level entry is wrapped in a C_IntPair in server order.
        for (int i = 0; i < proto.cardLevels.Count; i++)
        {
            status.HeroLvList.Add(new C_IntPair(proto.cardLevels[i]));
        }
        return status;
    }


    /// <summary>
    /// Assembles the post-battle PvP summary. The reward and next-PvP builders both accept null, so
    /// reward and NextPvp are never null after this method.
    /// </summary>
    public static C_PvPAttackCompleteResult S2C_Build_PvPAttackCompleteResult(PvPAttackCompleteResultProto proto)
    {
        C_PvPAttackCompleteResult result = new C_PvPAttackCompleteResult();
        result.BattleType = proto.battleType;
        result.Result = proto.result;
        result.Winner = proto.winner;
        result.ExpGain.AddRange(proto.expGain);
        result.LevelUpCards = S2C_Build_CardsLevelUp(proto.levelupCards);
        result.LevelUpMaster = S2C_Build_HeroLevelUp(proto.levelupHero);
        result.reward = S2C_Build_PvPReward(proto.reward);
        result.OpponentPlayerId = proto.opponentPlayerId;
        result.OpponentPlayerName = proto.opponentPlayerName;
        result.OpponentPlayerLevel = proto.opponentPlayerLevel;
        result.OpponentPlayerIcon = proto.opponentPlayerIcon;
        result.ContNum = proto.contNum;
        result.DailyContNum = proto.dailyContNum;
        result.NextPvp = S2C_Build_PvPBrief(proto.nextPvP);
        return result;
    }

    /// <summary>
    /// Substitutes two empty C_Reward objects when the reward message is absent. Callers can then
    /// read ContReward and DailyReward without null checks.
    /// </summary>
    public static C_PvPReward S2C_Build_PvPReward(PvPRewardProto proto)
    {
        C_PvPReward reward = new C_PvPReward();
        if (proto == null)
        {
            reward.ContReward = new C_Reward();
            reward.DailyReward = new C_Reward();
        }
        else
        {
            reward.ContReward = S2C_Build_Reward(proto.contReward);
            reward.DailyReward = S2C_Build_Reward(proto.dailyReward);
        }
        return reward;
    }

    /// <summary>
    /// eventType and eventStatus are cast straight to ACTIVITY_TYPE and ACTIVITY_STATE. A C# enum
    /// cast performs no range check, so an unknown number becomes an undeclared enum value instead
    /// of failing.
    /// </summary>
    public static C_EventBriefInfo S2C_Build_EventBriefInfo(EventBriefInfoProto proto)
    {
        C_EventBriefInfo info = new C_EventBriefInfo();
        info.EventID = proto.eventId;
        info.EventType = (ACTIVITY_TYPE)proto.eventType;
        info.EventStatus = (ACTIVITY_STATE)proto.eventStatus;
        info.EventEndTime = proto.eventEndTime;
        info.Score = proto.score;
        info.Rank = proto.rank;
        // The proto's anotherRank is stored under OtherRank.
        info.OtherRank = proto.anotherRank;
        info.NextRewardScoreLeft = proto.nextRewardScoreLeft;
        info.NextReward = S2C_Build_Reward(proto.nextReward);
        info.EventName = proto.eventName;
        info.NoticeID = proto.noticeId;
        info.ScoreX = proto.scoreX;
        info.ScoreXEndTime = proto.scoreXEndTime;
        // Elites are converted one by one and appended in server order.
        for (int i = 0; i < proto.elites.Count; i++)
        {
            info.EventElites.Add(S2C_Build_EventElite(proto.elites[i]));
        }
        return info;
    }

    /// <summary>
    /// Copies the hero id, awake time and attribute multiplier field for one event elite.
    /// </summary>
    public static C_EventElite S2C_Build_EventElite(EventEliteProto proto)
    {
        C_EventElite value = new C_EventElite
        {
            heroId = proto.heroId,
            awakeTime = proto.awakeTime,
            attributeX = proto.attributeX,
        };
        return value;
    }

    /// <summary>
    /// Logs the incoming entry count, then converts every entry. An empty list yields an empty
    /// C_RankList.
    /// </summary>
    public static C_RankList S2C_Build_RankList(RankListProto proto)
    {
        C_RankList list = new C_RankList();
        Debug.Log("ranklist count:" + proto.list.Count);
        for (int i = 0; i < proto.list.Count; i++)
        {
            list.List.Add(S2C_Build_RankInfo(proto.list[i]));
        }
        return list;
    }

    /// <summary>
    /// Honours are appended with AddRange after the scalar fields, so the list keeps the server's
    /// order.
    /// </summary>
    public static C_RankInfo S2C_Build_RankInfo(RankInfoProto proto)
    {
        C_RankInfo info = new C_RankInfo();
        info.PlayerID = proto.playerId;
        info.PlayerName = proto.playerName;
        info.PlayerLevel = proto.playerLevel;
        info.PlayerIcon = proto.playerIcon;
        info.Rank = proto.rank;
        info.Relation = proto.relation;
        info.Score = proto.score;
        info.Honours.AddRange(proto.honours);

        return info;
    }

    /// <summary>
    /// Both the earned reward and the next reward go through S2C_Build_Reward, and the remaining
    /// score is copied unchanged.
    /// </summary>
    public static C_EventScoreReward S2C_Build_EventScoreReward(EventScoreRewardProto proto)
    {
        C_EventScoreReward result = new C_EventScoreReward
        {
            RewardScore = proto.rewardScore,
            ScoreReward = S2C_Build_Reward(proto.scoreReward),
            NextReward = S2C_Build_Reward(proto.nextReward),
            NextRewardScoreLeft = proto.nextRewardScoreLeft,
        };
        return result;
    }

    /// <summary>
    /// Event notices depend on the season notice. The season notice is built first, and its ID is
    /// checked before any event notice is read.
    /// </summary>
    public static C_SeasonNotice S2C_Build_SeasonNotice(SeasonNoticeProto proto)
    {
        C_SeasonNotice notice = new C_SeasonNotice();
        notice.seasonNotice = S2C_Build_Notice(proto.seasonNotice);
        // When the built season notice has ID -1, eventNotices stays empty even if the proto
        // carries event notices.
        if (notice.seasonNotice.ID != -1)
        {
            for (int i = 0; i < proto.eventNotices.Count; i++)
            {
                notice.eventNotices.Add(S2C_Build_Notice(proto.eventNotices[i]));
            }
        }
        return notice;
    }

    /// <summary>
    /// Copies stage id, special event and score rate for one endless stage.
    /// </summary>
    public static C_EndlessStageBriefInfo S2C_Build_EndlessStageBrief(EndlessStageBriefInfoProto proto)
    {
        C_EndlessStageBriefInfo brief = new C_EndlessStageBriefInfo
        {
            StageID = proto.stageId,
            SpecialEvent = proto.specialEvent,
            ScoreRate = proto.scoreRate
        };
        return brief;
    }

    /// <summary>
    /// Both the old and new difficulty and level start from the server values. For example,
    /// difficulty 3 and level 7 give NewDiff = OldDiff = 3 and NewLevel = OldLevel = 7, so the
    /// pairs differ only after one side is changed elsewhere.
    /// </summary>
    public static C_EndlessStageOption S2C_Build_EndlessStageOption(EndlessStageOptionProto proto)
    {
        C_EndlessStageOption option = new C_EndlessStageOption();
        option.NewDiff = proto.difficulty;
        option.NewLevel = proto.level;
        option.OldDiff = option.NewDiff;
        option.OldLevel = option.NewLevel;
        option.MaxLevel = proto.maxLevel;
        option.MaxDifficulty = proto.maxDifficulty;
        // Stage briefs are appended in server order through S2C_Build_EndlessStageBrief.
        for (int i = 0; i < proto.stageList.Count; i++)
        {
            option.StageList.Add(S2C_Build_EndlessStageBrief(proto.stageList[i]));
        }
        return option;
    }

    /// <summary>
    /// Assigns a new StageList before filling it, so the change carries exactly the proto's stages.
    /// </summary>
    public static C_EndlessDifficultyLevelChange S2C_Build_EndlessDifficultyLevelChange(EndlessDifficultyLevelChangeProto proto)
    {
        C_EndlessDifficultyLevelChange change = new C_EndlessDifficultyLevelChange();
        change.Difficulty = proto.difficulty;
        change.Level = proto.level;
        change.StageList = new List<C_EndlessStageBriefInfo>();
        for (int i = 0; i < proto.stageList.Count; i++)
        {
            change.StageList.Add(S2C_Build_EndlessStageBrief(proto.stageList[i]));
        }
        return change;
    }

    /// <summary>
    /// Same shape as the other rank entries, but it records the difficulty and level reached
    /// instead of a score.
    /// </summary>
    public static C_EndlessDifficultyRankInfo S2C_Build_EndlessDifficultyRankInfo(EndlessDifficultyRankInfoProto proto)
    {
        C_EndlessDifficultyRankInfo info = new C_EndlessDifficultyRankInfo();
        info.Rank = proto.rank;
        info.PlayerID = proto.playerId;
        info.PlayerName = proto.playerName;
        info.PlayerLevel = proto.playerLevel;
        info.PlayerIcon = proto.playerIcon;
        info.Relation = proto.relation;
        info.Difficulty = proto.difficulty;
        info.Level = proto.level;
        info.Honours.AddRange(proto.honours);

        return info;
    }
    /// <summary>
    /// Copies the rank type and converts each entry in order.
    /// </summary>
    public static C_EndlessDifficultyRankList S2C_Build_EndlessDifficultyRankList(EndlessDifficultyRankListProto proto)
    {
        C_EndlessDifficultyRankList list = new C_EndlessDifficultyRankList();
        list.RankType = proto.rankType;
        for (int i = 0; i < proto.list.Count; i++)
        {
            list.List.Add(S2C_Build_EndlessDifficultyRankInfo(proto.list[i]));
        }
        return list;
    }

    /// <summary>
    /// The proto's firstCompleteDifficultyReward is stored under FirstCompleteDifficulty. Both
    /// rewards go through S2C_Build_Reward.
    /// </summary>
    public static C_EndlessCompleteStageReward S2C_Build_EndlessCompleteStageReward(EndlessCompleteStageRewardProto proto)
    {
        C_EndlessCompleteStageReward reward = new C_EndlessCompleteStageReward();
        reward.NormalCompleteReward = S2C_Build_Reward(proto.normalCompleteReward);
        reward.FirstCompleteDifficulty = S2C_Build_Reward(proto.firstCompleteDifficultyReward);
        return reward;
    }

    /// <summary>
    /// TotalScore is copied from the server, not computed from the base score and multipliers. The
    /// proto's firstCompleteX is stored as CompleteX.
    /// </summary>
    public static C_EndlessScoreStatistic S2C_Build_EndlessScoreStatistic(EndlessScoreStatisticProto proto)
    {
        C_EndlessScoreStatistic statistic = new C_EndlessScoreStatistic();
        statistic.BaseScore = proto.baseScore;
        statistic.DifficultyX = proto.difficultyX;
        statistic.EventX = proto.eventX;
        statistic.CompleteX = proto.firstCompleteX;
        statistic.TotalScore = proto.totalScore;
        return statistic;
    }

    /// <summary>
    /// The rank entry records the player's win streak count along with the usual player fields and
    /// honours.
    /// </summary>
    public static C_ScuffleContWinRankInfo S2C_Build_ScuffleContWinRankInfo(ScuffleContWinRankInfoProto proto)
    {
        C_ScuffleContWinRankInfo info = new C_ScuffleContWinRankInfo();
        info.Rank = proto.rank;
        info.PlayerID = proto.playerId;
        info.PlayerName = proto.playerName;
        info.PlayerLevel = proto.playerLevel;
        info.PlayerIcon = proto.playerIcon;
        info.Relation = proto.relation;
        info.ContWinNum = proto.contWinNum;
        info.Honours.AddRange(proto.honours);

        return info;
    }
    /// <summary>
    /// Copies the rank type and builds the entries in server order.
    /// </summary>
    public static C_ScuffleContWinRankList S2C_Build_ScuffleContWinRankList(ScuffleContWinRankListProto proto)
    {
        C_ScuffleContWinRankList list = new C_ScuffleContWinRankList();
        list.RankType = proto.rankType;
        for (int i = 0; i < proto.list.Count; i++)
        {
            list.List.Add(S2C_Build_ScuffleContWinRankInfo(proto.list[i]));
        }
        return list;
    }

    /// <summary>
    /// Keeps only the stage id and its win score rate.
    /// </summary>
    public static C_ScuffleStageBriefInfo S2C_Build_ScuffleStageBriefInfo(ScuffleStageBriefInfoProto proto)
    {
        C_ScuffleStageBriefInfo brief = new C_ScuffleStageBriefInfo
        {
            StageID = proto.stageId,
            WinScoreRate = proto.winScoreRate
        };
        return brief;
    }

    /// <summary>
    /// Copies the group and both streak counters, then appends the stage briefs in order.
    /// </summary>
    public static C_ScuffleStageOption S2C_Build_ScuffleStageOption(ScuffleStageOptionProto proto)
    {
        C_ScuffleStageOption option = new C_ScuffleStageOption();
        option.GroupID = proto.groupId;
        option.ContWinNum = proto.contWinNum;
        option.MaxContWinNum = proto.maxContWinNum;
        for (int i = 0; i < proto.stageList.Count; i++)
        {
            option.StageList.Add(S2C_Build_ScuffleStageBriefInfo(proto.stageList[i]));
        }
        return option;
    }

    /// <summary>
    /// Carries only the current and best streak counts.
    /// </summary>
    public static C_ScuffleContWinChange S2C_Build_ScuffleContWinChange(ScuffleContWinChangeProto proto)
    {
        C_ScuffleContWinChange change = new C_ScuffleContWinChange();
        change.ContWinNum = proto.contWinNum;
        change.MaxContWinNum = proto.maxContWinNum;
        return change;
    }

    /// <summary>
    /// Pairs the streak count with the reward built for it.
    /// </summary>
    public static C_ScuffleContWinReward S2C_Build_ScuffleContWinReward(ScuffleContWinRewardProto proto)
    {
        C_ScuffleContWinReward reward = new C_ScuffleContWinReward();
        reward.ContWinNum = proto.contWinNum;
        reward.ContWinReward = S2C_Build_Reward(proto.contWinReward);
        return reward;
    }

    /// <summary>
    /// The rank entry holds the player's land count in place of a score.
    /// </summary>
    public static C_HegemonyKingdomRankInfo S2C_Build_HegemonyKingdomRankInfo(HegemonyKingdomRankInfoProto proto)
    {
        C_HegemonyKingdomRankInfo info = new C_HegemonyKingdomRankInfo();
        info.Rank = proto.rank;
        info.PlayerID = proto.playerId;
        info.PlayerName = proto.playerName;
        info.PlayerLevel = proto.playerLevel;
        info.PlayerIcon = proto.playerIcon;
        info.Relation = proto.relation;
        info.Land = proto.land;
        info.Honours.AddRange(proto.honours);

        return info;
    }
    /// <summary>
    /// Copies the rank type and converts each entry in server order.
    /// </summary>
    public static C_HegemonyKingdomRankList S2C_Build_HegemonyKingdomRankList(HegemonyKingdomRankListProto proto)
    {
        C_HegemonyKingdomRankList list = new C_HegemonyKingdomRankList();
        list.RankType = proto.rankType;
        for (int i = 0; i < proto.list.Count; i++)
        {
            list.List.Add(S2C_Build_HegemonyKingdomRankInfo(proto.list[i]));
        }

        return list;
    }

    /// <summary>
    /// Only Result is always set. On any result other than RR_SUCCESS, every other field keeps its
    /// default and OpponentList stays empty.
    /// </summary>
    public static C_HegemonyEventStatus S2C_Build_HegemonyEventStatus(HegemonyEventStatusProto proto)
    {
        C_HegemonyEventStatus status = new C_HegemonyEventStatus();
        status.Result = proto.result;
        if (status.Result == ResponseResult.RR_SUCCESS)
        {
            status.Level = proto.level;
            status.LastLevel = proto.lastLevel;
            status.Land = proto.land;
            status.Tax = proto.tax;
            status.DefendFormationId = proto.defendFormationId;
            status.ProtectEndTime = proto.protectTime;
            status.LandGrowValue = proto.landGrowValue;
            status.TaxRate = proto.taxRate;
            status.MaxTax = proto.maxTax;
            status.NextGetTaxTime = proto.nextPermitGetTaxTime;
            status.NextLevelRequireLandNum = proto.nextLevelRequireLandNum;
            // RefreshTime is set 15000 ms after the local clock at build time. For example,
            // Local_MS 1,000,000 gives 1,015,000.
            status.RefreshTime = GameTimeManager.instance.Local_MS + 15000;
            // On success, opponents are read from proto.opponent.list without a null check on
            // proto.opponent.
            for (int i = 0; i < proto.opponent.list.Count; i++)
            {
                status.OpponentList.Add(S2C_Build_HegemonyOpponent(proto.opponent.list[i]));
            }
        }
        return status;
    }

    /// <summary>
    /// Copies one hegemony opponent's player, nobility, land, tax, rank and stage fields.
    /// </summary>
    public static C_HegemonyOpponent S2C_Build_HegemonyOpponent(HegemonyOpponentProto proto)
    {
        C_HegemonyOpponent op = new C_HegemonyOpponent
        {
            PlayerId = proto.playerId,
            PlayerName = proto.playerName,
            PlayerLevel = proto.playerLevel,
            PlayerIcon = proto.playerIcon,
            NobilityLevel = proto.nobilityLevel,
            Land = proto.land,
            Tax = proto.tax,
            KingdomRank = proto.kingdomRank,
            StageID = proto.stageId,
        };
        return op;
    }

    public static C_HegemonyOpponentList S2C_Build_HegemonyOpponentList(HegemonyOpponentListProto proto)
    {
        C_HegemonyOpponentList list = new C_HegemonyOpponentList();

        // A null list leaves List empty, so a reply without opponents still yields a usable
        // object.
        if (proto.list != null)
        {
            for (int i = 0; i < proto.list.Count; i++)
            {
                list.List.Add(S2C_Build_HegemonyOpponent(proto.list[i]));
            }
        }
        return list;
    }

    /// <summary>
    /// Copies the new nobility level and the land growth, tax rate, max tax and next-level land
    /// requirement that come with it.
    /// </summary>
    public static C_HegemonyNobilityLevelUp S2C_Build_HegemonyNobilityLevelUp(HegemonyNobilityLevelUpProto proto)
    {
        C_HegemonyNobilityLevelUp up = new C_HegemonyNobilityLevelUp
        {
            NewLevel = proto.newLevel,
            NewLevelLandGrow = proto.newLevelLandGrow,
            NewLevelTaxRate = proto.newLevelTaxRate,
            NextLevelRequireLandNum = proto.nextLevelRequireLandNum,
            NewLevelMaxTax = proto.newLevelMaxTax,
        };
        return up;
    }

    /// <summary>
    /// One attack record: who attacked, how, the outcome, what was lost, and when.
    /// </summary>
    public static C_HegemonyAttackRecord S2C_Build_HegemonyAttackRecord(HegemonyAttackRecordProto proto)
    {
        C_HegemonyAttackRecord record = new C_HegemonyAttackRecord
        {
            AttackerId = proto.attackerId,
            AttackerName = proto.attackerName,
            AttackType = proto.attackType,
            Result = proto.result,
            LoseValue = proto.loseValue,
            AttackTime = proto.attackTime
        };
        return record;
    }

    /// <summary>
    /// Records are appended in the order the server listed them.
    /// </summary>
    public static C_HegemonyAttackHistory S2C_Build_HegemonyAttackHistory(HegemonyAttackHistoryProto proto)
    {
        C_HegemonyAttackHistory his = new C_HegemonyAttackHistory();
        for (int i = 0; i < proto.histories.Count; i++)
        {
            his.List.Add(S2C_Build_HegemonyAttackRecord(proto.histories[i]));
        }
        return his;
    }

    /// <summary>
    /// Type is always set to 0 here and is not read from the proto.
    /// </summary>
    public static C_HegemonyScoreStatistic S2C_Build_HegemonyScoreStatistic(HegemonyScoreStatisticProto proto)
    {
        C_HegemonyScoreStatistic statistic = new C_HegemonyScoreStatistic
        {
            BaseScore = proto.baseScore,
            BeatScore = proto.beatScore,
            BeatLevel = proto.beatLevel,
            TotalScore = proto.totalScore,
            Type = 0,
        };
        return statistic;
    }

    /// <summary>
    /// Copies the stage, map, race and special event fields for one treasure stage.
    /// </summary>
    public static C_TreasureStageBriefInfo S2C_Build_TreasureStageBriefInfo(TreasureStageBriefInfoProto proto)
    {
        C_TreasureStageBriefInfo brief = new C_TreasureStageBriefInfo
        {
            StageId = proto.stageId,
            MapId = proto.mapId,
            RaceId = proto.raceId,
            SpecialEvent = proto.specialEvent,
        };
        return brief;
    }

    /// <summary>
    /// The three integer lists are copied separately, each up to its own Count. Nothing here checks
    /// that treasureLevel, pieceNum and pieceMaxNum have the same length, and order is preserved in
    /// each.
    /// </summary>
    public static C_TreasureStageOption S2C_Build_TreasureStageOption(TreasureStageOptionProto proto)
    {
        C_TreasureStageOption option = new C_TreasureStageOption();
        option.HunterLevel = proto.hunterLevel;
        for (int i = 0; i < proto.treasureLevel.Count; i++)
        {
            option.TreasureLevel.Add(proto.treasureLevel[i]);
        }
        for (int i = 0; i < proto.pieceNum.Count; i++)
        {
            option.PieceNum.Add(proto.pieceNum[i]);
        }
        for (int i = 0; i < proto.pieceMaxNum.Count; i++)
        {
            option.PieceMaxNum.Add(proto.pieceMaxNum[i]);
        }
        // Stage briefs are built last and appended in server order.
        for (int i = 0; i < proto.stageList.Count; i++)
        {
            option.StageList.Add(S2C_Build_TreasureStageBriefInfo(proto.stageList[i]));
        }
        return option;
    }
}
