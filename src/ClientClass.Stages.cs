/*
 * Turns server messages from the lanmetia protocol into client data objects through a set of
 * static builders on ClientClass. Most builders create a new client object, copy the message
 * fields onto it (renaming some), and hand nested messages to other builders in this file. For
 * example, rewards go through S2C_Build_Reward and S2C_Build_RewardItem, stage blocks through the
 * enemy, level-up and player builders, and boss info from big stage down to small stage. The
 * builders keep no state of their own. A null message is handled differently from builder to
 * builder: some return null, some return a sentinel or an empty object, and some leave an optional
 * field unset. The WeaponChange overloads write -1 into fields that their message does not carry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using lanmetia;

public partial class ClientClass
{

    /// <summary>
    /// Copies weapon stats one to one, mapping the message's CriX/CriDamage to the critical fields
    /// and blockX/blockDamage to the parry fields; dps and hpps are not set by this builder, unlike
    /// the rank-change overload further down.
    /// </summary>
    public static C_WeaponAbility S2C_Build_WeaponAbility(WeaponAbilityProto proto)
    {
        C_WeaponAbility data = new C_WeaponAbility();
        data.Hp = proto.hp;
        data.damage = proto.damage;
        data.reduceDamage = proto.reduceDamage;
        data.criticalRate = proto.CriX;
        data.criticalDamage = proto.CriDamage;
        data.parryRate = proto.blockX;
        data.parryDamage = proto.blockDamage;
        return data;
    }

    /// <summary>
    /// Appends one C_IntPair per entry in server order; an empty change list gives an object with
    /// no pairs added.
    /// </summary>
    public static C_WeaponAbilityChange S2C_Build_WeaponAbilityChange(WeaponAbilityChangeProto proto)
    {
        C_WeaponAbilityChange data = new C_WeaponAbilityChange();
        for (int i = 0; i < proto.changes.Count; i++)
        {
            data.WeaponAbilityChange.Add(new C_IntPair(proto.changes[i]));
        }
        return data;
    }

    /// <summary>
    /// Builds the item-use result with two separate reward lists: ordinary items read from getItems
    /// and relic items read from relicItems, each decoded differently below.
    /// </summary>
    public static C_ItemUseResult S2C_Build_ItemUseResult(lanmetia.ItemUseResultProto proto)
    {
        C_ItemUseResult data = new C_ItemUseResult();
        data.Result = proto.result;
        data.UseInfo = new C_IntPair(proto.useInfo);
        data.getItemList = new List<C_Item>();
        for (int i = 0; i < proto.getItems.Count; i++)
        {
            C_Item fd = new C_Item();
            // In getItems, intValue1 is the item id and intValue2 the count, so a pair (1001, 3)
            // becomes ItemID 1001, Num 3; the type is read straight from the config lookup result
            // without a null check.
            fd.ItemID = proto.getItems[i].intValue1;
            ItemConfigManager.ItemConfig cfg = ItemConfigManager.GetItemConfig(fd.ItemID);
            fd.type = cfg.itemType;
            fd.Num = proto.getItems[i].intValue2;
            data.getItemList.Add(fd);
        }
        data.relicGetItemList = new List<C_Item>();
        for(int i = 0; i < proto.relicItems.Count; i++)
        {
            C_Item it = new C_Item();
            // Relic pairs are read only through intValue2, which becomes the id; the type is a
            // fixed constant and Num is always 1, so a pair (x, 57) yields one entry with ID 57
            // and Num 1.
            it.ItemID = proto.relicItems[i].intValue2;
            it.type = 33;
            it.Num = 1;
            data.relicGetItemList.Add(it);
        }
        return data;
    }

    /// <summary>
    /// Copies the sell outcome code and wraps soldInfo as a single pair.
    /// </summary>
    public static C_ItemSoldResult S2C_BuildItemSoldResult(ItemSoldResultProto proto)
    {
        C_ItemSoldResult data = new C_ItemSoldResult();
        data.result = proto.result;
        data.soldInfo = new C_IntPair(proto.soldInfo);
        return data;
    }
    /// <summary>
    /// Copies the boss ids into a fresh list, so the result does not share the message's list
    /// instance.
    /// </summary>
    static SkillBossInfo S2C_Build_SkillBoss(SkillBossInfoProto item)
    {
        SkillBossInfo info = new SkillBossInfo();
        info.bossId = new List<int>();
        info.bossId.AddRange(item.bossId);

        info.appearTime = item.appearTime;

        return info;
    }

    /// <summary>
    /// Builds the monthly sign-in state and converts each day's detail through
    /// S2C_Build_ContSignDetail, keeping server order.
    /// </summary>
    public static C_ContSign S2C_Build_ContSign(ContSignProto proto)
    {
        C_ContSign info = new C_ContSign();
        info.signMonth = proto.signMonth;
        info.signNum = proto.signNum;
        info.lastSignDay = proto.lastSignDay;
        info.contSignDetailList = new List<C_ContSignDetail>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            info.contSignDetailList.Add(S2C_Build_ContSignDetail(proto.detail[i]));
        }
        return info;
    }

    /// <summary>
    /// Per-day sign-in entry; the proto's viplevel maps to vipLevel, and each reward goes through
    /// S2C_Build_RewardItem.
    /// </summary>
    public static C_ContSignDetail S2C_Build_ContSignDetail(ContSignDetailProto proto)
    {
        C_ContSignDetail info = new C_ContSignDetail();
        info.day = proto.day;
        info.vipLevel = proto.viplevel;
        info.rewardList = new List<C_RewardItem>();
        for (int i = 0; i < proto.reward.Count;i++)
        {
            info.rewardList.Add(S2C_Build_RewardItem(proto.reward[i]));
        }
        info.isGottenState = proto.isGotten;
        return info;
    }

    /// <summary>
    /// Response to a sign-in request: result code, updated day and count, the gotten flag, and the
    /// rewards granted, each converted through S2C_Build_RewardItem.
    /// </summary>
    public static C_ContSignResponse S2C_Build_ContSignResponse(ContSignResponseProto proto)
    {
        C_ContSignResponse info = new C_ContSignResponse();
        info.result = proto.result;    
        info.lastSignDay = proto.lastSignDay;
        info.signNum = proto.signNum;
        info.isGotten = proto.isGotten;
        info.rewardItemList = new List<C_RewardItem>();
        for (int i = 0; i < proto.reward.Count;i++)
        {
            info.rewardItemList.Add(S2C_Build_RewardItem(proto.reward[i]));
        }
        return info;
    }
    /// <summary>
    /// Fills the stage progress object by appending to its list and map members rather than
    /// replacing them; the three id lists are taken from the wrappers' values collections.
    /// </summary>
    public static C_Stages S2C_Build_Stages(StagesProto proto)
    {
        C_Stages stages = new C_Stages();
        stages.CurrentStageID = proto.currentStageId;
        stages.PvPContNum = proto.pvpContNum;
        stages.PvPDailyContNum = proto.pvpDailyContNum;
        stages.OpenedStageList.AddRange(proto.openedStageList.values);
        stages.PvPDailyRewardGotten.AddRange(proto.pvpDailyRewardGotten.values);
        stages.RewardGottenList.AddRange(proto.rewardGottenList.values);
        for (int i = 0; i < proto.stageIdExploreNum.Count; i++)
        {
            IntIntProto item = proto.stageIdExploreNum[i];
            // Each pair maps a stage id (intValue1) to its explore count (intValue2).
            stages.SmallStageExploreNum.Add(item.intValue1, item.intValue2);
        }
        return stages;
    }

    public static C_StageStateBrief S2C_Build_StageStateBrief(StageStateBriefProto proto)
    {
        C_StageStateBrief data = new C_StageStateBrief();
        // A missing brief is signalled by StageID -1, with every other field left at its default,
        // so callers should test StageID before reading the rest.
        if (proto == null)
        {
            data.StageID = -1;
            return data;
        }
        data.StageID = proto.stageId;
        // The integer is cast to the enum without a range check, so an unknown value becomes an
        // unnamed enum value.
        data.StageType = (ACTIVITY_TYPE)proto.stageType;
        data.FormationID = proto.formationId;
        data.CurrentBlockIndex = proto.currentBlockIndex;
        data.Energy = proto.energy;
        data.GoldBoxNum = proto.goldBoxNum;
        data.EnemyAttributeX = proto.enemyAttributeX;
        // Blocks are converted in order through S2C_Build_StageBlockBrief, and HP entries are
        // wrapped as key pairs.
        for (int i = 0; i < proto.blocks.Count; i++)
        {
            data.Blocks.Add(S2C_Build_StageBlockBrief(proto.blocks[i]));
        }
        for (int i = 0; i < proto.curHps.values.Count; i++)
        {
            data.CurHps.Add(new C_KeyPair(proto.curHps.values[i]));
        }
        return data;
    }

    /// <summary>
    /// opendStageDetail can be null, because S2C_Build_NormalStageOpenInfo returns null for a
    /// missing message.
    /// </summary>
    public static C_NormalStage S2C_Build_NormalStage(NormalStageProto proto)
    {
        var info = new C_NormalStage();

        info.currentStageID = proto.currentStageId;
        info.opendStageDetail = S2C_Build_NormalStageOpenInfo(proto.openedStageDetail);
        info.level = proto.level;
        info.bossID = proto.bossId;
        info.progress = proto.progress;
        info.difficulty = proto.difficulty;
        info.bossID = proto.bossId;
        return info;
    }

    public static C_NormalStageOpenInfo S2C_Build_NormalStageOpenInfo(NormalStageOpenedProto proto)
    {
        // Returns null instead of an empty object, so callers must null-check opendStageDetail.
        if (proto == null)
            return null;
        C_NormalStageOpenInfo info = new C_NormalStageOpenInfo();
        info.rankID = proto.rankId;
        info.bigStageId = proto.bigStageId;
        info.smallStageId = proto.smallStageId;
        info.process = proto.process;
        info.bossFighted = proto.bossFighted;
        // Called last, once the rank, big stage, small stage, process and boss fields have been
        // copied onto the object.
        info.CalculateLongID();
        return info;
    }
    /// <summary>
    /// recentProgress starts equal to progress and recentFightingEnemyID starts at 0 on every
    /// build; each detail goes through S2C_Build_NormalStageDetail.
    /// </summary>
    public static C_NormalStageBrief S2C_Build_NormalStageBrief(NormalStageBriefProto proto)
    {
        C_NormalStageBrief data = new C_NormalStageBrief();
        data.stageID = proto.currentStageId;
        data.stageType = proto.stageType;
        data.level = proto.level;
        data.bossID = proto.bossId;
        data.progress = proto.progress;
        data.recentProgress = proto.progress;
        data.difficulty = proto.difficulty;
        data.rankID = proto.rankid;

        data.normalStageDetailList = new List<C_NormalStageDetail>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            data.normalStageDetailList.Add(S2C_Build_NormalStageDetail(proto.detail[i]));
        }
        data.result = proto.result;
        data.recentFightingEnemyID = 0;
        return data;
    }

    public static C_NormalStageDetail S2C_Build_NormalStageDetail(NormalStageDetailProto proto)
    {
        // A null message is logged and answered with an empty detail rather than null, so callers
        // such as S2C_Build_StageStep always get an object back.
        if(proto == null)
        {
            UnityEngine.Debug.LogError("proto == null");
            return new C_NormalStageDetail();
        }
        // A gold value of zero or less is only logged; building continues and the value is still
        // copied below.
        if (proto.gold <= 0)
        {
            UnityEngine.Debug.LogError("Build NormalStageDetail Error gold = " + proto.gold);
        }
        C_NormalStageDetail data = new C_NormalStageDetail();
        data.process = proto.process;
        data.enemyID = proto.enemyId;
        data.enemyPrefixID = proto.enemyIdProfix;
        data.itemlist = new List<C_Item>();
        for (int i = 0; i < proto.itemId.Count; i++)
        {
            C_Item it = new C_Item();
            // ItemID is taken from the config entry's ID rather than the raw message value, and
            // each id gives one entry with Num 1, so a repeated id appears as separate entries.
            ItemConfigManager.ItemConfig cfg = ItemConfigManager.GetItemConfig(proto.itemId[i]);
            it.ItemID = cfg.ID;
            it.type = cfg.itemType;
            it.Num = 1;
            data.itemlist.Add(it);
        }
        data.enemyLevel = proto.enemyLevel;
        data.gold = proto.gold;
        data.exp = proto.exp;
        data.type = proto.type;
        return data;
    }



    /// <summary>
    /// Copies the idle-reward state, including the begin, end and last-calculation times, the kill
    /// count, the gold and exp, and each item converted through S2C_Build_Item.
    /// </summary>
    public static C_NormalStageHangUpInfo S2C_Build_HangUpInfo(NormalStageHangupProto proto)
    {
        C_NormalStageHangUpInfo hangUpInfo = new C_NormalStageHangUpInfo();
        hangUpInfo.hangUpBeginTime = proto.hangupBeginTime;
        hangUpInfo.hangUpEndTime = proto.hangupEndTime;
        hangUpInfo.lastCalculationTime = proto.lastCalcucationTime;
        hangUpInfo.isHangUp = proto.isHangup;
        hangUpInfo.killMonsterNum = proto.killNum;
        hangUpInfo.itemList = new List<C_Item>();
        for (int i = 0; i < proto.items.Count; i++)
        {
            hangUpInfo.itemList.Add(S2C_Build_Item(proto.items[i]));
        }
        hangUpInfo.gold = proto.gold;
        hangUpInfo.exp = proto.exp;
        UnityEngine.Debug.LogWarning("proto.currentHangupTime = " + proto.currentHangupTime);
        hangUpInfo.accumulatedHangUpTime = proto.accumulatedHangupTime;
        hangUpInfo.currentHangUpTime = proto.currentHangupTime;
        return hangUpInfo;
    }

    /// <summary>
    /// Copies the three kill counters, mapping eliteNum to eliteMonsterNum.
    /// </summary>
    public static C_MonsterKillInfo S2C_BuildMonsterKillInfo(MonsterKillInfoProto proto)
    {
        C_MonsterKillInfo data = new C_MonsterKillInfo();
        data.monsterNum = proto.monsterNum;
        data.eliteMonsterNum = proto.eliteNum;
        data.bossNum = proto.bossNum;
        return data;
    }

    /// <summary>
    /// Top of the boss-info hierarchy: one entry per big stage, each of which expands into its
    /// small stages.
    /// </summary>
    public static C_BossIroIroInfo S2C_BuildBossIroIroInfo(BossInfoProto proto)
    {
        C_BossIroIroInfo data = new C_BossIroIroInfo();
        data.bossInfoOfBigStageList = new List<C_BossIroIroInfoOfTargetBigStage>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            data.bossInfoOfBigStageList.Add(S2C_BuildBossIroIroInfoOfTargetBigStage(proto.detail[i]));
        }
        return data;
    }

    public static C_FixSoulInfo S2C_BuildFixSoulInfo(FixSoulProto proto)
    {
        C_FixSoulInfo data = new C_FixSoulInfo();
        data.soulLevel = proto.soulLevel;
        data.soulPoint = proto.soulPoint;
        // soulID is clamped to at least 1, so an id of 0 or below becomes 1, while 5 stays 5.
        data.soulID = Mathf.Max(proto.id, 1);
        return data;
    }

    /// <summary>
    /// Copies the rank and big stage ids, the sentLevels values one by one into a new list, and
    /// each small-stage detail through S2C_BuildBossIroIroInfoOfTargetSmallStage.
    /// </summary>
    public static C_BossIroIroInfoOfTargetBigStage S2C_BuildBossIroIroInfoOfTargetBigStage(BossInfoDetailProto proto)
    {
        C_BossIroIroInfoOfTargetBigStage data = new C_BossIroIroInfoOfTargetBigStage();
        data.rankID = proto.rankId;
        data.bigStageID = proto.bigStageId;
        data.sentLevels = new List<int>();
        for (int i = 0; i < proto.sentLevels.Count; i++)
        {
            data.sentLevels.Add(proto.sentLevels[i]);
        }
        data.smallStageIroIroInfoList = new List<C_BossIroIroInfoOfTargetSmallStage>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            data.smallStageIroIroInfoList.Add(S2C_BuildBossIroIroInfoOfTargetSmallStage(proto.detail[i]));
        }
        return data;

    }

    /// <summary>
    /// Per small stage: attempts, stars and purchased attempts.
    /// </summary>
    public static C_BossIroIroInfoOfTargetSmallStage S2C_BuildBossIroIroInfoOfTargetSmallStage(BossSmallStageDetailProto proto)
    {
        C_BossIroIroInfoOfTargetSmallStage data = new C_BossIroIroInfoOfTargetSmallStage();
        data.stageID = proto.stageId;
        data.times = proto.times;
        data.star = proto.star;
        data.buyTimes = proto.buyTimes;
        return data;
    }
    /// <summary>
    /// Builds one progress step; detail is always an object because the detail builder never
    /// returns null, while heroLevelUp is null when no level-up message is present.
    /// </summary>
    public static C_StageStep S2C_Build_StageStep(StageStepProto proto)
    {
        C_StageStep data = new C_StageStep();
        data.currentStageID = proto.currentStageId;
        data.rankID = proto.rankId;
        data.progress = proto.progress;
        data.detail = S2C_Build_NormalStageDetail(proto.detail);
        data.heroLevelUp = S2C_Build_HeroLevelUp(proto.levelupHero);
        data.result = proto.result;
        data.nextProcessID = proto.nextProcessId;
        // nextDetail is built only when the server sent it; otherwise it stays at its default.
        if(proto.nextDetail != null)
        {
            data.nextDetail = S2C_Build_NormalStageDetail(proto.nextDetail);
        }
        return data;
    }

    /// <summary>
    /// Boss battle brief; difficulty is filled from the same rankid field as rankID, and the reward
    /// items are converted through S2C_Build_Item.
    /// </summary>
    public static C_BossStageBrief S2C_Build_StageBossInfo(StageBossBattleInfoProto proto)
    {
        C_BossStageBrief data = new C_BossStageBrief();
        data.stageID = proto.stageId;
        data.rankID = proto.rankid;
        data.difficulty = proto.rankid;
        data.enemyID = proto.bossId;
        data.enemyLevel = proto.bossLevel;
        data.itemList = new List<C_Item>();
        data.gold = proto.gold;
        data.exp = proto.exp;
        data.result = proto.result;
        for (int i = 0; i < proto.item.Count; i++)
        {
            data.itemList.Add(S2C_Build_Item(proto.item[i]));
        }
        return data;
    }

    /// <summary>
    /// Renames while copying: nextStageId becomes nextSmallStageID and failTimesToday becomes
    /// hardStageFailTimesToday.
    /// </summary>
    public static C_StageBossBattleResult S2C_Build_StageBossBattleResult(StageBossBattleResultProto proto)
    {
        C_StageBossBattleResult data = new C_StageBossBattleResult();
        data.result = proto.result;
        data.rankID = proto.rankid;
        data.stageID = proto.stageId;
        data.nextRankID = proto.nextRankId;
        data.nextBigStageID = proto.nextBigStageId;
        data.nextSmallStageID = proto.nextStageId;
        data.battleTimes = proto.battleTimes;
        data.stageTimes = proto.stageTimes;
        data.star = proto.star;
        data.maxStar = proto.maxStar;
        data.lastChallengeFailTime = proto.lastChallengeFailTime;
        data.hardStageFailTimesToday = proto.failTimesToday;
        return data;
    }

    /// <summary>
    /// Builds the boss-clear result; the item list holds the message's items first and then, when
    /// there is gold, one extra gold entry.
    /// </summary>
    public static C_StageBossClearResult S2C_Build_StageBossClearResult(StageBossClearResultProto proto)
    {
        C_StageBossClearResult data = new C_StageBossClearResult();
        data.stageID = proto.stageId;
        data.rankID = proto.rankid;
        data.result = proto.result;
        data.battleTimes = proto.battleTimes;
        data.bossID = proto.bossId;
        data.bossLevel = proto.bossLevel;
        data.gold = proto.gold;
        data.exp = proto.exp;
        data.stageTimes = proto.stageTimes;
        data.itemList = new List<C_Item>();
        for (int i = 0; i < proto.item.Count;i++)
        {
            C_Item item = S2C_Build_Item(proto.item[i]);
            data.itemList.Add(item);
        }
        // Positive gold is appended as one extra entry after the message items, so gold 500 with
        // two items gives three entries, the last with Num 500; with gold 0 or below, no entry is
        // added.
        if(proto.gold > 0)
        {
            C_Item item = new C_Item();
            item.ItemID = 8;
            item.type = 8;
            item.Num = proto.gold;
            data.itemList.Add(item);
        }
            
        return data;
    }

    /// <summary>
    /// Carries the seed the server hands back when a PvE stage starts.
    /// </summary>
    public static C_StagePVEBeginResponse S2C_BuildStagePVEBeginResponse(StagePveBeginResponseProto proto)
    {
        C_StagePVEBeginResponse data = new C_StagePVEBeginResponse();
        data.result = proto.result;
        data.stageID = proto.stageId;
        data.rankID = proto.rankId;
        data.seed = proto.seed;
        return data;
    }

    public static C_StageBlockBrief S2C_Build_StageBlockBrief(StageBlockBriefProto proto)
    {
        C_StageBlockBrief data = new C_StageBlockBrief();
        data.Index = proto.index;
        data.Type = (EVENT_TYPE)proto.type;
        data.EnemyID = proto.enemyId;
        // Only the value 1 counts as awakened; 0, 2 or any other value gives false.
        data.Awaken = proto.awaken == 1 ? true : false;
        return data;
    }

    /// <summary>
    /// Keeps the last-used formation id and converts each formation in order.
    /// </summary>
    public static C_Formations S2C_Build_Formations(FormationsProto proto)
    {
        C_Formations data = new C_Formations();
        data.LastUsedFormationId = proto.lastUsedFormationId;
        for (int i = 0; i < proto.formations.Count; i++)
        {
            data.Formations.Add(S2C_Build_Formation(proto.formations[i]));
        }
        return data;
    }

    /// <summary>
    /// Each slot-to-card entry becomes a key pair, in server order.
    /// </summary>
    public static C_Formation S2C_Build_Formation(FormationProto proto)
    {
        C_Formation data = new C_Formation();
        data.FormationID = proto.formationId;
        for (int i = 0; i < proto.slotCards.values.Count; i++)
        {
            data.SlotCards.Add(new C_KeyPair(proto.slotCards.values[i]));
        }
        return data;
    }

    /// <summary>
    /// Reward, Enemy and StaminaChange are always assigned. Reward and Enemy come back empty rather
    /// than null for a missing message, and LevelUpMaster is null when no level-up was sent.
    /// </summary>
    public static C_StageBlock S2C_Build_StageBlock(StageBlockProto proto)
    {
        C_StageBlock data = new C_StageBlock();
        data.Index = proto.index;
        data.Type = (EVENT_TYPE)proto.type;
        data.ContentID = proto.contentId;
        data.Reward = S2C_Build_Reward(proto.reward);
        data.Enemy = S2C_Build_StageBattleBlockEnemy(proto.enemy);
        data.LevelUpMaster = S2C_Build_HeroLevelUp(proto.levelupHero);
        // The PvP, boss and player sub-messages are optional and are built only when present;
        // otherwise those fields keep their defaults.
        if (proto.pvpInfo != null)
        {
            data.PvpBrief = S2C_Build_PvPBrief(proto.pvpInfo);
        }
        if (proto.bossInfo != null)
        {
            data.Boss = S2C_Build_Boss(proto.bossInfo);
        }
        if (proto.playerInfo != null)
        {
            data.PlayerInfo = S2C_Build_StageBlockPlayer(proto.playerInfo);
        }
        data.EliteAPct.AddRange(proto.eliteAPct);
        data.EmptyBlockExp = proto.emptyBlockExp;
        data.StaminaChange = S2C_Build_StaminaChange(proto.staminaInfo);
        return data;
    }

    /// <summary>
    /// Copies the total and unread mail counters, with system and user mail counted separately.
    /// </summary>
    public static C_MailNum S2C_Build_MailNum(MailNumProto proto)
    {
        C_MailNum num = new C_MailNum();
        num.TotalNum = proto.totalNum;
        num.UnreadNum = proto.unreadNum;
        num.UnreadSystemMailNum = proto.unreadSystemNum;
        num.UnreadUserMailNum = proto.unreadUserNum;
        return num;
    }

    /// <summary>
    /// reward is always an object here, because S2C_Build_Reward returns an empty reward for a null
    /// message.
    /// </summary>
    public static C_Mail S2C_Build_Mail(MailProto proto)
    {
        C_Mail mail = new C_Mail();
        mail.MailID = proto.mailId;
        mail.Type = proto.type;
        mail.FromId = proto.FromId;
        mail.Title = proto.title;
        mail.Desc = proto.description;
        mail.reward = S2C_Build_Reward(proto.reward);
        mail.Status = proto.status;
        mail.SendTime = proto.sendTime;
        mail.SenderName = proto.senderName;
        return mail;
    }

    public static C_MailBrief S2C_Build_MailBrief(MailBriefProto proto)
    {
        C_MailBrief brief = new C_MailBrief();
        brief.MailID = proto.mailId;
        brief.Type = proto.type;
        brief.FromID = proto.fromId;
        brief.Title = proto.title;
        // Status is cast to the enum without a range check.
        brief.Status = (MAIL_STATUS_TYPE)proto.status;
        brief.ShortDesc = proto.shortDesc;
        brief.SendTime = proto.sendTime;
        brief.SenderName = proto.senderName;
        brief.HasReward = proto.hasReward;
        // Unlike the full mail, the brief's reward is built only when present and otherwise stays
        // at its default; HasReward is copied separately from the server.
        if (proto.reward != null)
        {
            brief.reward = S2C_Build_Reward(proto.reward);
        }
        return brief;
    }

    /// <summary>
    /// Converts every brief in order, keeping the type group the list was requested for.
    /// </summary>
    public static C_MailList S2C_Build_MailList(MailListProto proto)
    {
        C_MailList list = new C_MailList();
        list.TypeGroup = proto.typeGroup;
        for (int i = 0; i < proto.mailBriefs.Count; i++)
        {
            list.MailList.Add(S2C_Build_MailBrief(proto.mailBriefs[i]));
        }
        return list;
    }

    /// <summary>
    /// Result of claiming a mail's reward; the reward is never null for the same reason as in
    /// S2C_Build_Mail.
    /// </summary>
    public static C_MailGottenResult S2C_BuildMailGottenResult(MailGottenProto proto)
    {
        C_MailGottenResult result = new C_MailGottenResult();
        result.typeGroup = proto.typeGroup;
        result.mailID = proto.mailId;
        result.reward = S2C_Build_Reward(proto.reward);
        return result;
    }

    public static C_Reward S2C_Build_Reward(RewardProto proto)
    {
        C_Reward reward = new C_Reward();
        // A null message gives an empty reward instead of null, which lets mail, exploration and
        // card-sale builders assign it without checks.
        if (proto != null)
        {
            for (int i = 0; i < proto.items.Count; i++)
            {
                reward.Items.Add(S2C_Build_RewardItem(proto.items[i]));
            }
        }
        return reward;
    }

    public static C_RewardItem S2C_Build_RewardItem(RewardItemProto proto)
    {
        C_RewardItem item = new C_RewardItem();
        // The type is cast to the enum unchecked, and Num is read from the proto field dNum.
        item.Type = (REWARD_ITEM_TYPE)proto.type;
        item.ID = proto.id;
        item.Num = proto.dNum;
        item.Level = proto.level;
        item.CardFromMarket = S2C_Build_Card(proto.cardFromMarket);
        return item;
    }

    public static C_StageBattleBlockEnemy S2C_Build_StageBattleBlockEnemy(StageBattleBlockEnemyProto proto)
    {
        C_StageBattleBlockEnemy data = new C_StageBattleBlockEnemy();
        // A null message gives an empty enemy group.
        if (proto != null)
        {
            for (int i = 0; i < proto.enemies.Count; i++)
            {
                // Enemy ids are 1-based positions in the list, so the first enemy gets ID 1 and
                // the third gets ID 3, independent of its slot.
                data.Enemies.Add(S2C_Build_StageBattleEnemy(i + 1, proto.enemies[i]));
            }
        }
        return data;
    }

    /// <summary>
    /// ID is the caller-supplied position, not a server value; SlotID holds the server's slot.
    /// </summary>
    public static C_StageBattleEnemy S2C_Build_StageBattleEnemy(int index, StageBattleEnemyProto proto)
    {
        C_StageBattleEnemy data = new C_StageBattleEnemy();
        data.ID = index;
        data.SlotID = proto.slotId;
        data.CardID = proto.cardId;
        data.Level = proto.level;
        data.Awake = proto.awake;
        return data;
    }

    /// <summary>
    /// Builds the revive result; the enemy group is always an object, and the elite percentages are
    /// appended in order.
    /// </summary>
    public static C_StageReviveResult S2C_Build_StageReviveResult(StageReviveResultProto proto)
    {
        C_StageReviveResult data = new C_StageReviveResult();
        data.Revive = proto.revive;
        data.Index = proto.index;
        data.Seed = proto.seed;
        data.Enemy = S2C_Build_StageBattleBlockEnemy(proto.enemy);
        data.EliteAPct.AddRange(proto.eliteAPct);
        // The HP map may be absent; in that case EnemyHps keeps whatever the constructor gave it.
        if (proto.enemyHps != null)
        {
            for (int i = 0; i < proto.enemyHps.values.Count; i++)
            {
                data.EnemyHps.Add(new C_KeyPair(proto.enemyHps.values[i]));
            }
        }
        return data;
    }

    /// <summary>
    /// Pairs a stage id with its exploration reward, which is never null.
    /// </summary>
    public static C_StageExploreReward S2C_Build_StageExploreReward(StageExploreRewardProto proto)
    {
        C_StageExploreReward data = new C_StageExploreReward();
        data.StageID = proto.stageId;
        data.Reward = S2C_Build_Reward(proto.reward);
        return data;
    }

    /// <summary>
    /// Records the old and new level and exp for one card instance.
    /// </summary>
    public static C_CardLevelUp S2C_Build_CardLevelUp(CardLevelUpProto proto)
    {
        C_CardLevelUp data = new C_CardLevelUp();
        data.InstanceID = proto.cardInstId;
        data.OldLevel = proto.oldLevel;
        data.OldExp = proto.oldExp;
        data.NewLevel = proto.newLevel;
        data.NewExp = proto.newExp;
        return data;
    }

    public static C_CardsLevelUp S2C_Build_CardsLevelUp(CardsLevelUpProto proto)
    {
        C_CardsLevelUp data = new C_CardsLevelUp();
        // A null message gives an object with no cards rather than null.
        if (proto != null)
        {
            for (int i = 0; i < proto.cards.Count; i++)
            {
                data.Cards.Add(S2C_Build_CardLevelUp(proto.cards[i]));
            }
        }
        return data;
    }

    public static C_MasterLevelUp S2C_Build_HeroLevelUp(HeroLevelUpProto proto)
    {
        C_MasterLevelUp data = new C_MasterLevelUp();
        // Unlike most builders here, a missing message yields null, so callers storing this value
        // (LevelUpMaster, heroLevelUp) must null-check it.
        if (proto == null)
        {
            data = null;
        }
        else
        {
            data.OldLevel = proto.oldLevel;
            data.OldExp = proto.oldExp;
            data.NewLevel = proto.newLevel;
            data.NewExp = proto.newExp;
            data.increaseExp = proto.increaseExp;
            // IsLevelUp is set only when the level changed; an exp gain within the same level,
            // such as level 5 to 5, leaves it at its default.
            if (data.OldLevel != data.NewLevel)
            {
                data.IsLevelUp = true;
            }
        }
        return data;
    }

    /// <summary>
    /// Builds the PvE battle result; card level-ups are never null because of
    /// S2C_Build_CardsLevelUp, but the hero level-up may be null.
    /// </summary>
    public static C_PveBattleResult S2C_Build_PveBattleResult(PveBattleResultProto proto)
    {
        C_PveBattleResult data = new C_PveBattleResult();
        data.Winner = proto.winner;
        data.ExpGain.AddRange(proto.expGain);
        data.DropCardId = proto.dropCardId;
        data.CatchRate = proto.catchRate;
        data.LevelUpCards = S2C_Build_CardsLevelUp(proto.levelupCards);
        data.SurpriseBossId = proto.surpriseBossId;
        data.Energy = proto.energy;
        data.LevelUpMaster = S2C_Build_HeroLevelUp(proto.levelupHero);
        // Card HP entries are wrapped as key pairs without a null check on the wrapper.
        for (int i = 0; i < proto.cardCurHps.values.Count; i++)
        {
            data.CardCurHps.Add(new C_KeyPair(proto.cardCurHps.values[i]));
        }
        return data;
    }

    /// <summary>
    /// Each stage detail goes through S2C_Build_NormalStageDetail, so a null entry becomes an empty
    /// detail and an error log.
    /// </summary>
    public static C_StageComplete S2C_Build_StageComplete(StageCompleteProto proto)
    {
        C_StageComplete data = new C_StageComplete();
        data.result = proto.result;
        data.stageID = proto.stageId;
        data.detailList = new List<C_NormalStageDetail>();
        for (int i = 0; i < proto.detail.Count; i++)
        {
            data.detailList.Add(S2C_Build_NormalStageDetail(proto.detail[i]));
        }
        return data;
    }

    /// <summary>
    /// Copies the helping player's identity and help type and value for a stage block.
    /// </summary>
    public static C_StageBlockPlayer S2C_Build_StageBlockPlayer(StageBlockPlayerProto proto)
    {
        C_StageBlockPlayer data = new C_StageBlockPlayer();
        data.PlayerID = proto.playerId;
        data.PlayerName = proto.playerName;
        data.PlayerLevel = proto.playerLevel;
        data.PlayerIcon = proto.playerIcon;
        data.HelpType = proto.helpType;
        data.HelpValue = proto.helpValue;
        return data;
    }

    /// <summary>
    /// The proto's awakeTime maps to AwakeTimes, the number of awakenings.
    /// </summary>
    public static C_CardAwakeResult S2C_Build_CardAwakeResult(CardAwakeResultProto proto)
    {
        C_CardAwakeResult data = new C_CardAwakeResult();
        data.CardInstanceID = proto.cardInstId;
        data.AwakeTimes = proto.awakeTime;
        data.LockEndTime = proto.lockEndTime;
        return data;
    }

    /// <summary>
    /// Copies the five training values for one card instance.
    /// </summary>
    public static C_CardStrengthenResult S2C_Build_CardStrengthenResult(CardStrengthenResultProto proto)
    {
        C_CardStrengthenResult data = new C_CardStrengthenResult();
        data.InstanceID = proto.cardInstId;
        data.AGITrain = proto.AGITrain;
        data.ATKTrain = proto.ATKTrain;
        data.DEFTrain = proto.DEFTrain;
        data.HPTrain = proto.HPTrain;
        data.MIGTrain = proto.MIGTrain;
        return data;
    }

    /// <summary>
    /// Each box becomes a full reward, alongside the gold from the sale.
    /// </summary>
    public static C_CardSoldResult S2C_Build_CardSoldResult(CardSoldResultProto proto)
    {
        C_CardSoldResult data = new C_CardSoldResult();
        data.Gold = proto.gold;
        for (int i = 0; i < proto.boxes.Count; i++)
        {
            data.Boxes.Add(S2C_Build_Reward(proto.boxes[i]));
        }
        return data;
    }

    /// <summary>
    /// Copies a card instance's level and experience.
    /// </summary>
    public static C_CardLevelExperience S2C_Build_CardLevelExperience(CardLevelExperienceProto proto)
    {
        C_CardLevelExperience data = new C_CardLevelExperience();
        data.CardInstanceID = proto.cardInstId;
        data.Level = proto.level;
        data.Experience = proto.experience;
        return data;
    }

    /// <summary>
    /// Base overload: copies all four of level, rank and raise directly and sets no result code.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponChangeProto proto)
    {
        C_WeaponChange data = new C_WeaponChange();
        data.weaponID = proto.weaponId;
        data.level = proto.level;
        data.rank = proto.rank;
        data.raise = proto.raise;
        return data;
    }

    /// <summary>
    /// A level change carries no rank or raise, so both are -1 to mark them as not sent.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponLevelChangeProto proto)
    {
        C_WeaponChange data = new C_WeaponChange();
        data.weaponID = proto.weaponId;
        data.level = proto.level;
        data.rank = -1;
        data.raise = -1;
        data.result = proto.result;
        return data;
    }

    /// <summary>
    /// A rank change carries the new stat block; the level and raise fields are -1.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponRankChangeProto proto)
    {
        C_WeaponChange data = new C_WeaponChange();
        data.weaponID = proto.weaponId;
        data.level = -1;
        data.rank = proto.rank;
        data.raise = -1;
        data.result = proto.result;
        data.newWeaponAbility = new C_WeaponAbility();
        // Each stat is rebuilt by HelperTools.ConstructBigDecimal from the message's big part and
        // its plain part, passed in that order.
        data.newWeaponAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
        data.newWeaponAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);
        data.newWeaponAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);
        data.newWeaponAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);
        data.newWeaponAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);
        data.newWeaponAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);
        data.newWeaponAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);
        data.newWeaponAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);
        data.newWeaponAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);
        // newEnchantInfo is explicitly null when no enchant was sent, so readers can test it
        // directly.
        if(proto.enchant != null)
        {
            data.newEnchantInfo = S2C_BuildEnchantInfo(proto.enchant);
        }
        else
        {
            data.newEnchantInfo = null;
        }
        data.enchantList = new List<C_WeaponEnchantInfo>();
        // enchantList is always a list, empty when the message has none.
        if(proto.enchantList != null)
        {
            for (int i = 0; i < proto.enchantList.Count; i++)
            {
                data.enchantList.Add(S2C_BuildEnchantInfo(proto.enchantList[i]));
            }
        }

        return data;
    }

    public static C_WeaponChange S2C_Build_WeaponChange(WeaponRaiseChangeProto proto)
    {
        C_WeaponChange data = new C_WeaponChange();
        data.weaponID = proto.weaponId;
        data.level = -1;
        data.rank = -1;
        // raise takes the weapon's total from weaponRaise, while deltaRaise takes the change from
        // the proto's raise field.
        data.raise = proto.weaponRaise;
        data.deltaRaise = proto.raise;
        data.result = proto.result;
        return data;
    }

    /// <summary>
    /// Awakening carries only the awake level and branch; every other numeric field, deltaRaise
    /// included, is -1.
    /// </summary>
    public static C_WeaponChange S2C_Build_WeaponChange(WeaponAwakeChangeProto proto)
    {
        C_WeaponChange data = new C_WeaponChange();
        data.weaponID = proto.weaponId;
        data.level = -1;
        data.rank = -1;
        data.raise = -1;
        data.deltaRaise = -1;
        data.result = proto.result;
        data.weaponAwakeLevel = proto.weaponAwakeLevel;
        data.weaponAwakeBranchId = proto.weaponAwakeBranchId;
        return data;
    }

    /// <summary>
    /// Copies the weapon id, socket number, inserted item and result code.
    /// </summary>
    public static C_WeaponInlayChange S2C_Build_WeaponInlayChange(WeaponInlayChangeProto proto)
    {
        C_WeaponInlayChange data = new C_WeaponInlayChange();
        data.weaponID = proto.weaponId;
        data.inlayNum = proto.inlayNum;
        data.itemId = proto.itemId;
        data.result = proto.result;
        return data;
    }

    public static C_DiamondComposeResult S2C_Build_DiamondComposeResult(DiamandComposeResultProto proto)
    {
        C_DiamondComposeResult info = new C_DiamondComposeResult();
        info.result = proto.result;
        // The client's diamond field is filled from the proto's energy field.
        info.diamond = proto.energy;
        return info;
    }

    /// <summary>
    /// Converts card bags and store items separately, each list kept in server order.
    /// </summary>
    public static C_Store S2C_Build_Store(StoreProto proto)
    {
        C_Store data = new C_Store();
        data.StoreType = proto.storeType;
        for (int i = 0; i < proto.cardBags.Count; i++)
        {
            data.CardBags.Add(S2C_Build_StoreCardBag(proto.cardBags[i]));
        }
        for (int i = 0; i < proto.items.Count; i++)
        {
            data.Items.Add(S2C_Build_StoreItem(proto.items[i]));
        }
        return data;
    }

    /// <summary>
    /// Copies store item fields one to one; saleInfo maps to SalesInfo and bgId to BgID.
    /// </summary>
    public static C_StoreItem S2C_Build_StoreItem(StoreItemProto proto)
    {
        C_StoreItem item = new C_StoreItem();
        item.ItemID = proto.itemId;
        item.Name = proto.name;
        item.Desc = proto.desc;
        item.BuyNumLeft = proto.buyNumLeft;
        item.BuyTimeLeft = proto.buyTimeLeft;
        item.RefreshType = proto.refreshType;
        item.Price = proto.price;
        item.OriginalPrice = proto.originalPrice;
        item.MultiBuyNum = proto.multiBuyNum;
        item.MultiBuyPrice = proto.multiBuyPrice;
        item.SalesInfo = proto.saleInfo;
        item.Status = proto.status;
        item.IconName = proto.iconName;
        item.IconBorder = proto.iconBorder;
        item.BgID = proto.bgId;
        item.BuyNumTotal = proto.buyNumTotal;
        item.priority = proto.priority;
        return item;
    }
}
