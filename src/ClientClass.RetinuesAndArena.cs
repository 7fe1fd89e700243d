public partial class ClientClass
{
    /// <summary>
    /// Copies one row of the treasure total-level leaderboard from its network message into the
    /// client type, field by field. The honours are appended to the client object's Honours
    /// collection rather than assigned, so the result holds each honour from the message in the
    /// order it was sent.
    /// </summary>
    public static C_TreasureTotalLevelRankInfo S2C_Build_TreasureTotalLevelRankInfo(lanmetia.TreasureTotalLevelRankInfoProto proto)
    {
        C_TreasureTotalLevelRankInfo self = new C_TreasureTotalLevelRankInfo();
        self.PlayerID = proto.playerId;
        self.PlayerName = proto.playerName;
        self.PlayerLevel = proto.playerLevel;
        self.PlayerIcon = proto.playerIcon;
        self.Rank = proto.rank;
        self.Relation = proto.relation;
        self.TotalLevel = proto.totalLevel;
        self.Honours.AddRange(proto.honours);
        return self;
    }

    /// <summary>
    /// Builds the whole treasure total-level leaderboard. It keeps the rank type and converts each
    /// entry through S2C_Build_TreasureTotalLevelRankInfo, so List follows the same order as the
    /// message's list. An empty message list adds no rows.
    /// </summary>
    public static C_TreasureTotalLevelRankList S2C_Build_TreasureTotalLevelRankList(lanmetia.TreasureTotalLevelRankListProto proto)
    {
        C_TreasureTotalLevelRankList self = new C_TreasureTotalLevelRankList();
        self.RankType = proto.rankType;
        for (int loop = 0; loop < proto.list.Count; ++loop)
        {
            self.List.Add(S2C_Build_TreasureTotalLevelRankInfo(proto.list[loop]));
        }
        return self;
    }

    /// <summary>
    /// Copies a piece-count update for one race and level. pieceNum and maxPieceNum are passed
    /// through as sent, and nothing here compares or clamps one against the other.
    /// </summary>
    public static C_TreasureTreasureLevelPieceNumChange S2C_Build_TreasureTreasureLevelPieceNumChange(lanmetia.TreasureTreasureLevelPieceNumChangeProto proto)
    {
        C_TreasureTreasureLevelPieceNumChange self = new C_TreasureTreasureLevelPieceNumChange();
        self.raceId = proto.raceId;
        self.level = proto.level;
        self.pieceNum = proto.pieceNum;
        self.maxPieceNum = proto.maxPieceNum;
        return self;
    }

    /// <summary>
    /// Carries only the treasure rank and the new level that rank reached.
    /// </summary>
    public static C_TreasureHunterLevelChange S2C_Build_TreasureHunterLevelChange(lanmetia.TreasureHunterLevelChangeProto proto)
    {
        C_TreasureHunterLevelChange self = new C_TreasureHunterLevelChange();
        self.TreasureRank = proto.treasureRank;
        self.NewLevel = proto.newLevel;
        return self;
    }

    /// <summary>
    /// Copies the score breakdown as the server sent it. totalScore is read from the message and is
    /// not recomputed from baseScore, eventX and raceLevel, so the parts and the total appear
    /// exactly as received.
    /// </summary>
    public static C_TreasureScoreStatistic S2C_Build_TreasureScoreStatistic(lanmetia.TreasureScoreStatisticProto proto)
    {
        C_TreasureScoreStatistic self = new C_TreasureScoreStatistic();
        self.baseScore = proto.baseScore;
        self.eventX = proto.eventX;
        self.raceLevel = proto.raceLevel;
        self.totalScore = proto.totalScore;
        self.type = proto.type;
        return self;
    }

    /// <summary>
    /// Has the same shape as the treasure leaderboard row, with KillScore in place of TotalLevel.
    /// Honours are appended in message order.
    /// </summary>
    public static C_RaidbossKillRankInfo S2C_Build_RaidbossKillRankInfo(lanmetia.RaidbossKillRankInfoProto proto)
    {
        C_RaidbossKillRankInfo self = new C_RaidbossKillRankInfo();
        self.PlayerID = proto.playerId;
        self.PlayerName = proto.playerName;
        self.PlayerLevel = proto.playerLevel;
        self.PlayerIcon = proto.playerIcon;
        self.Rank = proto.rank;
        self.Relation = proto.relation;
        self.KillScore = proto.killScore;
        self.Honours.AddRange(proto.honours);
        return self;
    }

    /// <summary>
    /// Converts each raid boss kill row in order through S2C_Build_RaidbossKillRankInfo and keeps
    /// the rank type. An empty message list gives a list with nothing added.
    /// </summary>
    public static C_RaidbossKillRankList S2C_Build_RaidbossKillRankList(lanmetia.RaidbossKillRankListProto proto)
    {
        C_RaidbossKillRankList self = new C_RaidbossKillRankList();
        self.RankType = proto.rankType;
        for (int loop = 0; loop < proto.list.Count; ++loop)
        {
            self.List.Add(S2C_Build_RaidbossKillRankInfo(proto.list[loop]));
        }
        return self;
    }

    /// <summary>
    /// Copies the raid boss score parts and their multipliers. TotalScore is taken from the message
    /// and is not derived here from the other values.
    /// </summary>
    public static C_RaidbossScoreStatistic S2C_Build_RaidbossScoreStatistic(lanmetia.RaidbossScoreStatisticProto proto)
    {
        C_RaidbossScoreStatistic self = new C_RaidbossScoreStatistic();
        self.DamageScore = proto.damageScore;
        self.AttackScore = proto.attackScore;
        self.FriendX = proto.friendX;
        self.ComradeX = proto.comradeX;
        self.ComboNum = proto.comboNum;
        self.ComboX = proto.comboX;
        // The message field is named mvpNumber, but its value is stored in MvpNum.
        self.MvpNum = proto.mvpNumber;
        self.MvpX = proto.mvpX;
        self.TotalScore = proto.totalScore;
        return self;
    }

    /// <summary>
    /// Builds a leaderboard row for the longest win streak. Besides the shared player fields and
    /// honours, this row also copies groupLevel, which the other two leaderboard rows in this file
    /// do not have.
    /// </summary>
    public static C_RaidpvpMaxContWinRankInfo S2C_Build_RaidpvpMaxContWinRankInfo(lanmetia.RaidpvpMaxContWinRankInfoProto proto)
    {
        C_RaidpvpMaxContWinRankInfo self = new C_RaidpvpMaxContWinRankInfo();
        self.PlayerID = proto.playerId;
        self.PlayerName = proto.playerName;
        self.PlayerLevel = proto.playerLevel;
        self.PlayerIcon = proto.playerIcon;
        self.Rank = proto.rank;
        self.Relation = proto.relation;
        self.MaxContWin = proto.maxContWin;
        self.Honours.AddRange(proto.honours);
        self.groupLevel = proto.groupLevel;
        return self;
    }

    /// <summary>
    /// Converts each win-streak row in message order through S2C_Build_RaidpvpMaxContWinRankInfo
    /// and keeps the rank type.
    /// </summary>
    public static C_RaidpvpMaxContWinRankList S2C_Build_RaidpvpMaxContWinRankList(lanmetia.RaidpvpMaxContWinRankListProto proto)
    {
        C_RaidpvpMaxContWinRankList self = new C_RaidpvpMaxContWinRankList();
        self.RankType = proto.rankType;
        for (int loop = 0; loop < proto.list.Count; ++loop)
        {
            self.List.Add(S2C_Build_RaidpvpMaxContWinRankInfo(proto.list[loop]));
        }
        return self;
    }

    /// <summary>
    /// Copies the raid PvP score, the combo count and its multiplier, the group multiplier and the
    /// server's total as sent. The total is not recomputed here.
    /// </summary>
    public static C_RaidpvpScoreStatistic S2C_Build_RaidpvpScoreStatistic(lanmetia.RaidpvpScoreStatisticProto proto)
    {
        C_RaidpvpScoreStatistic self = new C_RaidpvpScoreStatistic();
        self.Score = proto.score;
        self.ComboNum = proto.comboNum;
        self.ComboX = proto.comboX;
        self.TotalScore = proto.totalScore;
        self.groupX = proto.groupX;
        return self;
    }


    /// <summary>
    /// Carries the new stamina value, the last stamina use time and the reason code for the change,
    /// all without modification.
    /// </summary>
    public static C_StaminaChange S2C_Build_StaminaChange(lanmetia.StaminaChangeProto proto)
    {
        C_StaminaChange self = new C_StaminaChange();
        self.Stamina = proto.stamina;
        self.LastStaminaUseTime = proto.lastStaminaUseTime;
        self.Reason = proto.reason;

        return self;
    }

    /// <summary>
    /// Carries the new energy value and the last energy use time, without modification.
    /// </summary>
    public static C_EnergyChange S2C_Build_EnergyChange(lanmetia.EnergyChangeProto proto)
    {
        C_EnergyChange self = new C_EnergyChange();
        self.Energy = proto.energy;
        self.LastEnergyUseTime = proto.lastEnergyUseTime;
        return self;
    }

    /// <summary>
    /// Decodes the two handbook bit sets separately through FromByteArray. BitArray1 and BitArray2
    /// therefore each get their own 1024-bit array, and a change to one never affects the other.
    /// </summary>
    public static C_Handbook S2C_Build_Handbook(lanmetia.HandBookProto proto)
    {
        C_Handbook self = new C_Handbook();
        self.BitArray1 = FromByteArray(proto.bitSet1);
        self.BitArray2 = FromByteArray(proto.bitSet2);
        return self;
    }

    /// <summary>
    /// Unpacks bytes into a fixed 1024-bit array in which the last byte supplies bits 0 to 7, the
    /// byte before it bits 8 to 15, and so on. Within each byte, bit i%8 is counted from the least
    /// significant end. For example, the bytes {0x01, 0x80} set bit 7 (from 0x80 in the last byte)
    /// and bit 8 (from 0x01 in the first byte). Input must fit in 128 bytes, because BitArray.Set
    /// throws for a set bit at index 1024 or above.
    /// </summary>
    private static System.Collections.BitArray FromByteArray(byte[] bytes)
	{
        // The size is fixed at 1024 whatever the input length, so a shorter input leaves all
        // higher bits false.
        var bits = new System.Collections.BitArray(1024);
		for(var i = 0; i < bytes.Length * 8; i++)
        {
            // The index bytes.Length - i/8 - 1 walks the array from its end, which reverses byte
            // order relative to bit order. The masked value is an int, so the greater-than-zero
            // test also works for the top bit 1 << 7, which is 128.
            if((bytes[bytes.Length - i/8 - 1] & (1 << (i%8))) > 0)
			{
			    bits.Set(i ,true);
			}
        }
        return bits;
    }


    /// <summary>
    /// Carries the amount and the reason of a reward event.
    /// </summary>
    public static C_TalkingDataOnReward S2C_Build_TalkingDataOnReward(lanmetia.TalkingDataOnRewardProto proto)
    {
        C_TalkingDataOnReward self = new C_TalkingDataOnReward();
        self.amount = proto.amount;
        self.reason = proto.reason;
        return self;
    }

    /// <summary>
    /// Carries the item, its count and its price for a purchase event.
    /// </summary>
    public static C_TalkingDataOnPurchase S2C_BuildTalkingDataOnPurchase(lanmetia.TalkingDataOnPurchaseProto proto)
    {
        C_TalkingDataOnPurchase self = new C_TalkingDataOnPurchase();
        self.item = proto.item;
        self.itemNumber = proto.itemNumber;
        self.price = proto.price;
        return self;
    }

    /// <summary>
    /// Carries only the order id of a completed charge.
    /// </summary>
    public static C_TalkingDataChargeSuccess S2C_BuildTalkingDataChargeSuccess(lanmetia.TalkingDataChargeSuccessProto proto)
    {
        C_TalkingDataChargeSuccess self = new C_TalkingDataChargeSuccess();
        self.orderID = proto.orderId;
        return self;
    }

    /// <summary>
    /// Turns the event's parameter pairs into a dictionary keyed by the first string, with the
    /// second string as the value. Dictionary.Add throws on a repeated key or a null key, so every
    /// parameter name in one event must be present and distinct. A single bad pair makes the whole
    /// conversion fail.
    /// </summary>
    public static C_TalkingDataOnEvent S2C_BuildTalkingDataOnEvent(lanmetia.TalkingDataOnEventProto proto)
    {
        C_TalkingDataOnEvent self = new C_TalkingDataOnEvent();
        self.actionID = proto.actionId;
        // A new dictionary is created on each call, so two events never share a parameter map.
        self.dic = new System.Collections.Generic.Dictionary<string, object>();
        for (int loop = 0; loop < proto.parameters.Count; ++loop)
        {
            // S2C_BuildStringString turns each parameter into a pair whose stringValue1 and
            // stringValue2 become the key and the value.
            var detailInfo = S2C_BuildStringString(proto.parameters[loop]);
            self.dic.Add(detailInfo.stringValue1, detailInfo.stringValue2);
        }

        return self;
    }


    /// <summary>
    /// Copies the wish outcome and its counters, then splits each newItemRank pair into two
    /// parallel lists that share an index. intValue1 goes to newItemIDList and intValue2 goes to
    /// newItemRankList. For the pairs (101, 3) and (205, 1), the lists become [101, 205] and [3,
    /// 1], so entry k of one list belongs with entry k of the other.
    /// </summary>
    public static C_WishResponse S2C_BuildWishResponse(lanmetia.WishResponseProto proto)
    {
        C_WishResponse self = new C_WishResponse();
        self.result = proto.result;
        self.itemID = proto.itemId;
        self.stone = proto.stone;
        self.diamond = proto.diamond;
        self.itemTimes = proto.itemTimes;
        self.chargeTimes = proto.chargeTimes; 
        self.itemTotalTimes = proto.itemTotalTimes;
        // Both lists are created fresh here and filled in the same loop, which keeps their lengths
        // equal. Sorting or removing from one without the other would break the pairing.
        self.newItemIDList = new System.Collections.Generic.List<int>();
        self.newItemRankList = new System.Collections.Generic.List<int>();
        for (int i = 0; i < proto.newItemRank.Count; ++i)
        {
            self.newItemIDList.Add(proto.newItemRank[i].intValue1);
            self.newItemRankList.Add(proto.newItemRank[i].intValue2);
        }
        
        return self;
    }

    /// <summary>
    /// Returns the wish ranking as a plain list, with one converted entry per detail in message
    /// order. The local variable named dic holds a list, not a dictionary.
    /// </summary>
    public static System.Collections.Generic.List<C_WishRankDetail> S2C_BuildWishRankDetailList(lanmetia.WishRankProto proto)
    {
        var dic = new System.Collections.Generic.List<C_WishRankDetail>();
        for (int loop = 0; loop < proto.detail.Count; ++loop)
        {
            var info = S2C_BuildWishRankDetail(proto.detail[loop]);
            dic.Add(info);
        }
        return dic;
    }

    /// <summary>
    /// Copies one wish ranking entry. The message's itemNum is stored as totalServerWishedTimes,
    /// next to the player's own count in myNum.
    /// </summary>
    public static C_WishRankDetail S2C_BuildWishRankDetail(lanmetia.WishRankDetailProto proto)
    {
        C_WishRankDetail info = new C_WishRankDetail();
        info.rank = proto.rank;
        info.itemID = proto.itemId;
        info.totalServerWishedTimes = proto.itemNum;
        info.myNum = proto.myNum;
        return info;
    }

    /// <summary>
    /// Copies the rule level-up result, then copies both talent id collections into newly created
    /// lists. The response therefore does not share list instances with the message.
    /// </summary>
    public static C_RuleLevelResponse S2C_BuildRuleLevelResponse(lanmetia.RuleUpLevelResponseProto proto)
    {
        C_RuleLevelResponse self = new C_RuleLevelResponse();
        self.result = proto.result;
        self.rule = proto.rule;
        self.manner = proto.manner;
        self.level = proto.level;
        self.talentIdList = new System.Collections.Generic.List<int>();
        self.talentIdList.AddRange(proto.talentIds);
        self.status = proto.status;
        self.ownedTalentedIdList = new System.Collections.Generic.List<int>();
        self.ownedTalentedIdList.AddRange(proto.ownedTalentIds);
        return self;
    }

    /// <summary>
    /// Carries the result code and the new realm level.
    /// </summary>
    public static C_RealmUpResponse S2C_BuildRealmUpResponse(lanmetia.RealmUpLevelResponseProto proto)
    {
        C_RealmUpResponse self = new C_RealmUpResponse();
        self.result = proto.result;
        self.level = proto.level;

        return self;
    }

    /// <summary>
    /// Carries the result, id and myRetinueId exactly as sent.
    /// </summary>
    public static C_RetinueMyRetinueOnResponse S2C_BuildRetinueMyRetinueOn(lanmetia.RetinueMyRetinueOnResponse proto)
    {
        C_RetinueMyRetinueOnResponse self = new C_RetinueMyRetinueOnResponse();
        self.result = proto.result;
        self.id = proto.id;
        self.myRetinueId = proto.myRetinueId;

        return self;
    }

    /// <summary>
    /// Carries the result and the id.
    /// </summary>
    public static C_RetinueMyRetinueOffResponse S2C_BuildRetinueMyRetinueOff(lanmetia.RetinueMyRetinueOffResponse proto)
    {
        C_RetinueMyRetinueOffResponse self = new C_RetinueMyRetinueOffResponse();
        self.result = proto.result;
        self.id = proto.id;

        return self;
    }

    /// <summary>
    /// Carries the result, id and myWeaponId exactly as sent.
    /// </summary>
    public static C_RetinueMyWeaponOnResponse S2C_BuildRetinueMyWeaponOn(lanmetia.RetinueMyWeaponOnResponse proto)
    {
        C_RetinueMyWeaponOnResponse self = new C_RetinueMyWeaponOnResponse();
        self.result = proto.result;
        self.id = proto.id;
        self.myWeaponId = proto.myWeaponId;

        return self;
    }

    /// <summary>
    /// Carries the result and the id.
    /// </summary>
    public static C_RetinueMyWeaponOffResponse S2C_BuildRetinueMyWeaponOff(lanmetia.RetinueMyWeaponOffResponse proto)
    {
        C_RetinueMyWeaponOffResponse self = new C_RetinueMyWeaponOffResponse();
        self.result = proto.result;
        self.id = proto.id;

        return self;
    }


    /// <summary>
    /// The four S2C_BuildRetinueChange overloads all fill the same C_RetinueChange. Each one sets
    /// only the values its message carries and writes -1 into whichever of level, rank and raise
    /// that message lacks, so a reader can tell the kind of change from which of those are not -1.
    /// This rank-up overload sets rank and also builds newRuneAbility. For each stat, it passes the
    /// message's Big field and its plain field to HelperTools.ConstructBigDecimal.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueRankUpResponseProto proto)
    {
        C_RetinueChange data = new C_RetinueChange();
        data.id = proto.id;
        data.level = -1;
        data.rank = proto.rank;
        data.raise = -1;
        data.result = proto.result;
        // A new ability object is created on each call. Several stat names differ from the
        // message: clickDamage becomes damage, secondDamage becomes dps, recoverHp becomes hpps,
        // CriX becomes criticalRate, and blockX becomes parryRate.
        data.newRuneAbility = new C_WeaponAbility();
        data.newRuneAbility.Hp = HelperTools.ConstructBigDecimal(proto.hpBig, proto.hp);
        data.newRuneAbility.damage = HelperTools.ConstructBigDecimal(proto.clickDamageBig, proto.clickDamage);
        data.newRuneAbility.reduceDamage = HelperTools.ConstructBigDecimal(proto.reduceDamageBig, proto.reduceDamage);
        data.newRuneAbility.dps = HelperTools.ConstructBigDecimal(proto.secondDamageBig, proto.secondDamage);
        data.newRuneAbility.hpps = HelperTools.ConstructBigDecimal(proto.recoverHpBig, proto.recoverHp);
        data.newRuneAbility.criticalRate = HelperTools.ConstructBigDecimal(proto.CriXBig, proto.CriX);
        data.newRuneAbility.criticalDamage = HelperTools.ConstructBigDecimal(proto.CriDamageBig, proto.CriDamage);
        data.newRuneAbility.parryRate = HelperTools.ConstructBigDecimal(proto.blockXBig, proto.blockX);
        data.newRuneAbility.parryDamage = HelperTools.ConstructBigDecimal(proto.blockDamageBig, proto.blockDamage);
        
        return data;
    }

    /// <summary>
    /// For star-up, raise takes the message's retinueStar, while deltaRaise takes the message's
    /// star field. Level and rank are set to -1. This is the only overload that sets deltaRaise.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueStarUpResponseProto proto)
    {
        C_RetinueChange data = new C_RetinueChange();
        data.id = proto.id;
        data.level = -1;
        data.rank = -1;
        data.raise = proto.retinueStar;
        data.result = proto.result;
        data.deltaRaise = proto.star;

        return data;
    }
    /// <summary>
    /// For level-up, only level is taken from the message. Rank and raise are set to -1, and
    /// newRuneAbility is not assigned.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueLevelUpResponseProto proto)
    {
        C_RetinueChange data = new C_RetinueChange();
        data.id = proto.id;
        data.level = proto.level;
        data.rank = -1;
        data.raise = -1;
        data.result = proto.result;

        return data;
    }

    /// <summary>
    /// For awakening, the id comes from retinueId rather than id. Level, rank and raise are all -1,
    /// so only the awake level and branch id distinguish this change.
    /// </summary>
    public static C_RetinueChange S2C_BuildRetinueChange(lanmetia.RetinueAwakeChangeProto proto)
    {
        C_RetinueChange data = new C_RetinueChange();
        data.id = proto.retinueId;
        data.level = -1;
        data.rank = -1;
        data.raise = -1;
        data.result = proto.result;
        data.retinueAwakeLevel = proto.retinueAwakeLevel;
        data.retinueAwakeBranchId = proto.retinueAwakeBranchId;

        return data;
    }

    /// <summary>
    /// Carries the retinue id, the hole that was filled, the rune id placed in it and the result.
    /// </summary>
    public static C_RetinueRunesInLay S2C_BuildRetinueRunesInLay(lanmetia.RetinueRunesInlayResponseProto proto)
    {
        C_RetinueRunesInLay data = new C_RetinueRunesInLay();
        data.id = proto.id;
        data.runesHole = proto.runesHole;
        data.runesID = proto.runesId;
        data.result = proto.result;

        return data;
    }

    /// <summary>
    /// Carries the result plus two pairs of formation and id. The message field formation is stored
    /// in formatioin, and secondFormation and secondId form the second pair.
    /// </summary>
    public static C_RetinueInBattleResponse S2C_BuildRetinueInBattleResponse(lanmetia.RetinueInBattleResponseProto proto)
    {
        C_RetinueInBattleResponse self = new C_RetinueInBattleResponse();
        self.result = proto.result;
        self.formatioin = proto.formation;
        self.id = proto.id;
        self.secondFormation = proto.secondFormation;
        self.secondID = proto.secondId;

        return self;
    }

    /// <summary>
    /// Carries the retinue id and the result of the compose request.
    /// </summary>
    public static C_RetinueComposeResponse S2C_BuildRetinueCompose(lanmetia.RetinueComposeResponseProto proto)
    {
        C_RetinueComposeResponse self = new C_RetinueComposeResponse();
        self.id = proto.id;
        self.result = proto.result;

        return self;
    }

    /// <summary>
    /// Carries the composed weapon id and the result.
    /// </summary>
    public static C_WeaponComposeResult S2C_BuildWeaponComposeResult(lanmetia.WeaponComposeResultProto proto)
    {
        C_WeaponComposeResult self = new C_WeaponComposeResult();
        self.weaponID = proto.weaponId;
        self.result = proto.result;
        return self;
    }

    /// <summary>
    /// Copies the rune compose result. The message fields ruleId and rulemana are stored as runeID
    /// and runeMana, together with the count num.
    /// </summary>
    public static C_RuneComposeResult S2C_BuildRuneComposeResult(lanmetia.RuleComposeResultProto proto)
    {
        C_RuneComposeResult self = new C_RuneComposeResult();
        self.runeID = proto.ruleId;
        self.num = proto.num;
        self.runeMana = proto.rulemana;
        self.result = proto.result;

        return self;
    }

    /// <summary>
    /// Converts each experience entry into a new C_RetinueExpInfo, taking retinueId, lv (stored as
    /// level) and exp, and collects them in message order. An empty message gives an empty but
    /// non-null list.
    /// </summary>
    public static C_RetinueExpChange S2C_BuildRetinueExpInfo(lanmetia.RetinueExpChangeProto proto)
    {
        C_RetinueExpChange data = new C_RetinueExpChange();
        data.retinueExpInfoList = new System.Collections.Generic.List<C_RetinueExpInfo>();

        for (int i = 0; i < proto.retinueExpInfoProto.Count; ++i)
        {
            C_RetinueExpInfo info = new C_RetinueExpInfo();
            info.retinueID = proto.retinueExpInfoProto[i].retinueId;
            info.level = proto.retinueExpInfoProto[i].lv;
            info.exp = proto.retinueExpInfoProto[i].exp;
            data.retinueExpInfoList.Add(info);
        }

        return data;
    }

    /// <summary>
    /// Copies the one-key inlay result with one field per rune hole, holes 0 through 5. Exactly six
    /// holes are carried whatever the retinue has.
    /// </summary>
    public static C_RetinueInLayOneKey S2C_BuildRetinueInLayOneKey(lanmetia.RetinueInlayOneKeyResponseProto proto)
    {
        C_RetinueInLayOneKey self = new C_RetinueInLayOneKey();
        self.id = proto.id;
        self.result = proto.result;
        self.runeHole0 = proto.runesHole0;
        self.runeHole1 = proto.runesHole1;
        self.runeHole2 = proto.runesHole2;
        self.runeHole3 = proto.runesHole3;
        self.runeHole4 = proto.runesHole4;
        self.runeHole5 = proto.runesHole5;
        return self;
    }

    /// <summary>
    /// Copies the draw result and recruit counters, then converts every reward in message order
    /// through S2C_BuildDrawCardReward into a new list. sureTimes is copied after the rewards.
    /// </summary>
    public static C_DrawCardResponse S2C_BuildDrawCardResponse(lanmetia.DrawCardResponseProto proto)
    {
        C_DrawCardResponse self = new C_DrawCardResponse();
        self.result = proto.result;
        self.lastRecruitTime = proto.lastRecruitTime;
        self.freeRecruitTimes = proto.freeRecruitTimes;
        self.drawCardRewardList = new System.Collections.Generic.List<C_DrawCardReward>();
        for (int i = 0; i < proto.reward.Count; ++i)
        {
            C_DrawCardReward info = S2C_BuildDrawCardReward(proto.reward[i]);
            self.drawCardRewardList.Add(info);
        }
        self.sureTimes = proto.sureTimes;
        return self;
    }

    /// <summary>
    /// Converts one drawn reward. The message's num becomes amount and isFragment becomes
    /// isFragMent.
    /// </summary>
    public static C_DrawCardReward S2C_BuildDrawCardReward(lanmetia.DrawCardRewardProto proto)
    {
        C_DrawCardReward info = new C_DrawCardReward();
        info.id = proto.id;
        info.type = proto.type;
        info.amount = proto.num;
        info.isFragMent = proto.isFragment;
        return info;
    }

    /// <summary>
    /// Converts every card bag in the store, in message order, through S2C_BuildCardBagDetail into
    /// a new list.
    /// </summary>
    public static C_EnterStoreResponse S2C_BuildEnterStoreResponse(lanmetia.EnterStoreResponseProto proto)
    {
        C_EnterStoreResponse self = new C_EnterStoreResponse();
        self.result = proto.result;
        self.cardBagDetailList = new System.Collections.Generic.List<C_CardBagDetail>();
        for (int i = 0; i < proto.cardBag.Count; ++i)
        {
            self.cardBagDetailList.Add(S2C_BuildCardBagDetail(proto.cardBag[i]));
        }
        return self;
    }


    /// <summary>
    /// Copies the talent creation result. The message's talent field is stored as recentTalentPt
    /// and tabId as tabID.
    /// </summary>
    public static C_TalentCreateResponse S2C_BuildTalentCreateResponse(lanmetia.TalentCreateResponseProto proto)
    {
        C_TalentCreateResponse self = new C_TalentCreateResponse();
        self.result = proto.result;
        self.id = proto.id;
        self.recentTalentPt = proto.talent;
        self.tabID = proto.tabId;
        return self;
    }

    /// <summary>
    /// Copies the talent level-up result with the talent id, the new level, the talent value and
    /// the tab id.
    /// </summary>
    public static C_TalentLevelUpResponse S2C_BuildTalentLevelUpResponse(lanmetia.TalentLevelupResponseProto proto)
    {
        C_TalentLevelUpResponse self = new C_TalentLevelUpResponse();
        self.result = proto.result;
        self.id = proto.id;
        self.level = proto.level;
        self.talent = proto.talent;
        self.tabID = proto.tabId;
        return self;
    }

    /// <summary>
    /// Copies the removed talent ids one by one into a new list, then the talent value, the diamond
    /// value read from the field diamand, and the tab id.
    /// </summary>
    public static C_TalentRemoveResponse S2C_BuildTalentRemoveResponse(lanmetia.TalentRemoveResponseProto proto)
    {
        C_TalentRemoveResponse self = new C_TalentRemoveResponse();
        self.result = proto.result;
        self.idList = new System.Collections.Generic.List<int>();
        for (int i = 0; i < proto.id.Count; ++i)
        {
            self.idList.Add(proto.id[i]);
        }
        self.talent = proto.talent;
        self.diamond = proto.diamand;
        self.tabID = proto.tabId;
        return self;
    }

    /// <summary>
    /// Copies the lock result with the talent id, the locked flag and the tab id.
    /// </summary>
    public static C_TalentLockResponse S2C_BuildTalentLockResponse(lanmetia.TalentLockResponseProto proto)
    {
        C_TalentLockResponse self = new C_TalentLockResponse();
        self.result = proto.result;
        self.id = proto.id;
        self.locked = proto.locked;
        self.tabID = proto.tabId;
        return self;
    }

    /// <summary>
    /// Builds the arena start response. When result is 0, it copies the opponent, counters and rank
    /// fields, rebuilds the opponent list and builds the battle replay. Any other result leaves
    /// those fields unassigned here. gold, arenaToken and opponentInfo are set for every result.
    /// </summary>
    public static C_StartArenaResponse S2C_BuildStartArenaResponse(lanmetia.StartArenaResponseProto proto)
    {
        C_StartArenaResponse self = new C_StartArenaResponse();
        self.result = proto.result;
        // A result of 0 is the only case in which battle details are read from the message.
        if (self.result == 0)
        {
            self.opponentID = proto.opponentId;
            self.battleTimes = proto.battleTimes;
            self.isWin = proto.isWin;
            self.opponentRank = proto.opponentRank;
            self.rank = proto.rank;

            self.opponentList = new System.Collections.Generic.List<C_OpponentInfo>();
            for (int i = 0; i < proto.opponentList.Count; ++i)
            {
                self.opponentList.Add(S2C_BuildOpponentInfo(proto.opponentList[i]));
            }

            // Builds the full battle replay. A null battleInfo is handled inside
            // S2C_BuildArenaBattleInfo by returning an empty object.
            self.arenaBattleInfo = S2C_BuildArenaBattleInfo(proto.battleInfo);
        }
        
        self.gold = proto.gold;
        self.arenaToken = proto.arenatoken;

        // This runs for every result, outside the success branch, and always builds opponentInfo
        // from enemyOpponent.
        self.opponentInfo = S2C_BuildOpponentInfo(proto.enemyOpponent);

        return self;
    }

    /// <summary>
    /// Turns the arena battle record into its client form in three stages: the player's retinue
    /// list, then one C_ArenaBattleInfoDetail per round, then the final status. A null message
    /// returns a fresh C_ArenaBattleInfo immediately, with none of its lists or its final status
    /// assigned here.
    /// </summary>
    public static C_ArenaBattleInfo S2C_BuildArenaBattleInfo(lanmetia.ArenaBattleInfoProto proto)
    {
        C_ArenaBattleInfo self = new C_ArenaBattleInfo();

        if (proto == null)
        {
            return self;
        }

        // The player's own retinues come before the rounds and keep message order.
        self.myArenaRetinueInfoList = new System.Collections.Generic.List<C_ArenaRetinueInfo>();
        for (int i = 0; i < proto.myRetinueInfo.Count; ++i)
        {
            self.myArenaRetinueInfoList.Add(S2C_BuildArenaRetinueInfo(proto.myRetinueInfo[i]));
        }

        self.arenaBattleInfoDetailList = new System.Collections.Generic.List<C_ArenaBattleInfoDetail>();
        // For each round, this copies the round number and both sides' HP, formations, active
        // skills, first-phase dead retinues, buff skills, per-second damage, second-phase dead
        // retinues, master damage, dead skills and third-phase dead retinues. Each of these is
        // appended in message order to the detail's own lists.
        for (int i = 0; i < proto.detail.Count; ++i)
        {
            // A new detail is created per round, so entries from one round never mix into another.
            var detail = new C_ArenaBattleInfoDetail();
            detail.round = proto.detail[i].round;
            detail.myHP = proto.detail[i].myHp;
            for (int j = 0; j < proto.detail[i].myFormation.Count; ++j)
            {
                detail.myRetinueFormationList.Add(S2C_Build_RetinueFormation(proto.detail[i].myFormation[j]));
            }
            detail.enemyHP = proto.detail[i].enemyHp;
            for (int j = 0; j < proto.detail[i].enemyFormation.Count; ++j)
            {
                detail.enemyRetinueFormationList.Add(S2C_Build_RetinueFormation(proto.detail[i].enemyFormation[j]));
            }

            for (int j = 0; j < proto.detail[i].myActiveSkill.Count; ++j)
            {
                // Active, buff and dead skills all pass through the same
                // S2C_BuildArenaBattleSkillDetail, so every skill list holds the same shape of
                // entry.
                detail.myActiveSkill.Add(S2C_BuildArenaBattleSkillDetail(proto.detail[i].myActiveSkill[j]));
            }

            for (int j = 0; j < proto.detail[i].enemyActiveSkill.Count; ++j)
            {
                detail.enemyActiveSkill.Add(S2C_BuildArenaBattleSkillDetail(proto.detail[i].enemyActiveSkill[j]));
            }

            for (int j = 0; j < proto.detail[i].myFirstDeadRetinue.Count; ++j)
            {
                // Dead retinues are copied as plain values, with no conversion.
                detail.myFirstDeadRetinueList.Add(proto.detail[i].myFirstDeadRetinue[j]);
            }

            for (int j = 0; j < proto.detail[i].enemyFirstDeadRetinue.Count; ++j)
            {
                detail.enemyFirstDeadRetinueList.Add(proto.detail[i].enemyFirstDeadRetinue[j]);
            }

            for (int j = 0; j < proto.detail[i].myBuffSkill.Count; ++j)
            {
                detail.myBuffSkillList.Add(S2C_BuildArenaBattleSkillDetail(proto.detail[i].myBuffSkill[j]));
            }

            for (int j = 0; j < proto.detail[i].enemyBuffSkill.Count; ++j)
            {
                detail.enemyBuffSkillList.Add(S2C_BuildArenaBattleSkillDetail(proto.detail[i].enemyBuffSkill[j]));
            }


            for (int j = 0; j < proto.detail[i].secondDamage.Count; ++j)
            {
                // Each per-second entry names a formation slot and the time in seconds, and
                // carries both sides' damage and HP at that point.
                detail.secondDamageList.Add(S2C_BuildArenaSecondDamage(proto.detail[i].secondDamage[j]));
            }
            for (int j = 0; j < proto.detail[i].mySecondDeadRetinue.Count; ++j)
            {
                detail.mySecondDamageDeadRetinueList.Add(proto.detail[i].mySecondDeadRetinue[j]);
            }
            for (int j = 0; j < proto.detail[i].enemySecondDeadRetinue.Count; ++j)
            {
                // mySecondDeadRetinue and enemySecondDeadRetinue land in
                // mySecondDamageDeadRetinueList and enemySecondDmageDeadRetinueList, which are the
                // names used by the detail type.
                detail.enemySecondDmageDeadRetinueList.Add(proto.detail[i].enemySecondDeadRetinue[j]);
            }


            // Master damage is a single value per side per round, copied outside any loop.
            detail.myMasterDamage = proto.detail[i].myMasterDamage;
            detail.enemyMasterDamage = proto.detail[i].enemyMasterDamage;

            for (int j = 0; j < proto.detail[i].myDeadSkill.Count; ++j)
            {
                detail.myDeadSkillList.Add(S2C_BuildArenaBattleSkillDetail(proto.detail[i].myDeadSkill[j]));
            }

            for (int j = 0; j < proto.detail[i].enemyDeadSkill.Count; ++j)
            {
                detail.enemyDeadSkillList.Add(S2C_BuildArenaBattleSkillDetail(proto.detail[i].enemyDeadSkill[j]));
            }

            for (int j = 0; j < proto.detail[i].myThirdDeadRetinue.Count; ++j)
            {
                detail.myThirdDamageDeadRetinueList.Add(proto.detail[i].myThirdDeadRetinue[j]);
            }
            for (int j = 0; j < proto.detail[i].enemyThirdDeadRetinue.Count; ++j)
            {
                detail.enemyThirdDmageDeadRetinueList.Add(proto.detail[i].enemyThirdDeadRetinue[j]);
            }

            // Each detail is appended only after all its lists are filled, so
            // arenaBattleInfoDetailList follows the message's round order.
            self.arenaBattleInfoDetailList.Add(detail);
        }

        // The final status is built once, after all rounds, from the message's finalStatus.
        self.finalStatus = S2C_BuildArenaFinalStatus(proto.finalStatus);

        return self;
    }

    /// <summary>
    /// Copies one per-second damage record: the formation slot, the second, and both sides' retinue
    /// damage and HP.
    /// </summary>
    public static C_ArenaSecondDamageInfo S2C_BuildArenaSecondDamage(lanmetia.ArenaRetinueSecondDamangeProto proto)
    {
        C_ArenaSecondDamageInfo self = new C_ArenaSecondDamageInfo();
        self.formationID = proto.formationId;
        self.second = proto.second;
        self.myRetinueDamage = proto.myRetinueDamage;
        self.enemyRetinueDamage = proto.enemyRetinueDamage;
        self.myRetinueHP = proto.myRetinueHp;
        self.enemyRetinueHP = proto.enemyRetinueHp;
        return self;
    }

    /// <summary>
    /// Copies a skill's caster position, id and type, converts each damage hit in order through
    /// S2C_BuildArenaBattleDamage, then copies isDisabled, the enemy skill id and value.
    /// </summary>
    public static C_ArenaBattleSkillDetail S2C_BuildArenaBattleSkillDetail(lanmetia.ArenaBattleSkillDetailProto proto)
    {
        C_ArenaBattleSkillDetail self = new C_ArenaBattleSkillDetail();
        self.myPosition = proto.myposition;
        self.skillID = proto.skillId;
        self.type = proto.type;
        self.damageList = new System.Collections.Generic.List<C_ArenaBattleDamage>();
        for (int i = 0; i < proto.damages.Count; ++i)
        {
            self.damageList.Add(S2C_BuildArenaBattleDamage(proto.damages[i]));
        }
        self.isDisabled = proto.isDisabled;
        self.enemyskillID = proto.enemyskillId;
        self.value = proto.value;

        return self;
    }

    /// <summary>
    /// Represents one damage hit with the enemy position it struck and the damage amount.
    /// </summary>
    public static C_ArenaBattleDamage S2C_BuildArenaBattleDamage(lanmetia.ArenaBattleDamageProto proto)
    {
        C_ArenaBattleDamage self = new C_ArenaBattleDamage();
        self.enemyPosition = proto.enemyposition;
        self.damage = proto.damage;

        return self;
    }

    /// <summary>
    /// Builds the end-of-battle state. For each side, it copies the HP and converts each formation
    /// retinue in message order through S2C_BuildRetinueBattleInfo, then copies both scores.
    /// </summary>
    public static C_ArenaBattleFinalStatus S2C_BuildArenaFinalStatus(lanmetia.ArenaBattleFinalStatusProto proto)
    {
        C_ArenaBattleFinalStatus self = new C_ArenaBattleFinalStatus();

        self.myHP = proto.myHp;
        self.myFormationList = new System.Collections.Generic.List<C_RetinueBattleInfo>();
        for (int i = 0; i < proto.myFormation.Count; ++i)
        {
            self.myFormationList.Add(S2C_BuildRetinueBattleInfo(proto.myFormation[i]));
        }
        
        self.enemyHP = proto.enemyHp;
        self.enemyFormationList = new System.Collections.Generic.List<C_RetinueBattleInfo>();
        for (int i = 0; i < proto.enemyFormation.Count; ++i)
        {
            self.enemyFormationList.Add(S2C_BuildRetinueBattleInfo(proto.enemyFormation[i]));
        }

        self.myScore = proto.myScore;
        self.enemyScore = proto.enemyScore;

        return self;
    }

    /// <summary>
    /// Holds one retinue's state at the end of battle: its formation slot, retinue id, HP and
    /// isDead flag.
    /// </summary>
    public static C_RetinueBattleInfo S2C_BuildRetinueBattleInfo(lanmetia.RetinueBattleInfoProto proto)
    {
        C_RetinueBattleInfo self = new C_RetinueBattleInfo();
        
        self.formationID = proto.formationId;
        self.retinueID = proto.retinueId;
        self.HP = proto.hp;
        self.isDead = proto.isDead;

        return self;
    }

    /// <summary>
    /// Copies the result, opponent id and opponent rank. The message's rank is stored as
    /// playerRank, and the opponent list is rebuilt in message order.
    /// </summary>
    public static C_EndArenaResponse S2C_BuildEndArenaResponse(lanmetia.EndArenaResponseProto proto)
    {
        C_EndArenaResponse self = new C_EndArenaResponse();
        self.result = proto.result;
        self.opponentID = proto.opponentId;
        self.opponentRank = proto.opponentRank;
        self.playerRank = proto.rank;

        self.opponentInfoList = new System.Collections.Generic.List<C_OpponentInfo>();
        for (int i = 0; i < proto.opponentList.Count; ++i)
        {
            self.opponentInfoList.Add(S2C_BuildOpponentInfo(proto.opponentList[i]));
        }
        return self;
    }

    /// <summary>
    /// Maps the reward fields under different names. arenaGoldReward goes to arenaTokenReward,
    /// goldsReward goes to goldReward, and rebornStone goes to rebornStoneReward.
    /// </summary>
    public static C_ArenaReward S2C_BuildArenaReward(lanmetia.ArenaRewardProto proto)
    {
        C_ArenaReward self = new C_ArenaReward();
        self.arenaTokenReward = proto.arenaGoldReward;
        self.goldReward = proto.goldsReward;
        self.rebornStoneReward = proto.rebornStone;
        return self;
    }

    /// <summary>
    /// Converts every shop item through S2C_Build_Item into a new list, then copies the refresh
    /// counters into alreaqdyRefreshSopTimes and totalRefreshShopTimes.
    /// </summary>
    public static C_RefreshShopResponse S2C_BuildRefreshShop(lanmetia.RefreshShopResponseProto proto)
    {
        C_RefreshShopResponse self = new C_RefreshShopResponse();
        self.result = proto.result;
        self.shopItemList = new System.Collections.Generic.List<C_Item>();
        for (int i = 0; i < proto.itemProto.Count; ++i)
        {
            self.shopItemList.Add(S2C_Build_Item(proto.itemProto[i]));
        }
        self.alreaqdyRefreshSopTimes = proto.alreadyFreshShopTimes;
        self.totalRefreshShopTimes = proto.totalFreshShopTimes;

        return self;
    }

    /// <summary>
    /// Carries the result, the type, the battle count and the purchase count.
    /// </summary>
    public static C_BuyTimesResponse S2C_BuildBuyItemResult(lanmetia.BuyTimesResponseProto proto)
    {
        C_BuyTimesResponse self = new C_BuyTimesResponse();
        self.result = proto.result;
        self.type = proto.type;
        self.battleTimes = proto.battleTimes;
        self.buyTimes = proto.buyTimes;

        return self;
    }

    /// <summary>
    /// Rebuilds the opponent list in message order and copies the used and total refresh counts.
    /// </summary>
    public static C_RefreshOpponentResponse S2C_BuildRefreshOpponentResult(lanmetia.RefreshOpponentResponseProto proto)
    {
        C_RefreshOpponentResponse self = new C_RefreshOpponentResponse();
        self.result = proto.result;
        self.opponentInfoList = new System.Collections.Generic.List<C_OpponentInfo>();
        for (int i = 0; i < proto.opponentProto.Count; ++i)
        {
            self.opponentInfoList.Add(S2C_BuildOpponentInfo(proto.opponentProto[i]));
        }
        self.alreadyRefreshedTimes = proto.alreadyFreshTimes;
        self.totalRefreshedTimes = proto.totalFreshTimes;

        return self;
    }

    /// <summary>
    /// Converts each formation entry through S2C_Build_RetinueFormation, the same converter the
    /// battle rounds use, into a new list.
    /// </summary>
    public static C_ArenaFormationChangeResponse S2C_BuildArenaFormationChangeResponse(lanmetia.ArenaFormationChangeResponseProto proto)
    {
        C_ArenaFormationChangeResponse self = new C_ArenaFormationChangeResponse();
        self.result = proto.result;
        self.retinueFormationList = new System.Collections.Generic.List<C_RetinueFormation>();
        for (int i = 0; i < proto.retinueFormation.Count; ++i)
        {
            self.retinueFormationList.Add(S2C_Build_RetinueFormation(proto.retinueFormation[i]));
        }

        return self;
    }

    /// <summary>
    /// Carries the result, stage id, rank id, purchase count and battle count.
    /// </summary>
    public static C_BuyStageBossResponse S2C_BuildBuyStageBossResponse(lanmetia.BuyBossTimesResponseProto proto)
    {
        C_BuyStageBossResponse self = new C_BuyStageBossResponse();
        self.result = proto.result;
        self.stageID = proto.stageId;
        self.rankID = proto.rankId;
        self.buyTimes = proto.buyTimes;
        self.battleTimes = proto.battleTimes;
        return self;
    }

    /// <summary>
    /// Returns a new list with one converted challenge per message entry, in order.
    /// </summary>
    public static System.Collections.Generic.List<C_ChallengeInfo> S2C_BuildChallengeInfoList(lanmetia.ChallengeTimesProto proto)
    {
        System.Collections.Generic.List<C_ChallengeInfo> list = new System.Collections.Generic.List<C_ChallengeInfo>();
        for (int i = 0; i < proto.challenges.Count; ++i)
        {
            list.Add(S2C_Build_ChallengeInfo(proto.challenges[i]));
        }
        return list;
    }

    /// <summary>
    /// Carries the change type and the new battle power.
    /// </summary>
    public static C_BattlePowerChange S2C_BuildBattlePowerChange(lanmetia.BattlePowerChangeProto proto)
    {
        C_BattlePowerChange data = new C_BattlePowerChange();
        data.type = proto.type;
        data.battlePower = proto.battlePower;

        return data;
    }

    /// <summary>
    /// Works like the opponent refresh without the refresh counters: it copies the result and
    /// rebuilds the opponent list in message order.
    /// </summary>
    public static C_CurrentOpponentResponse S2C_BuildGetCurrentOpponentResponse(lanmetia.CurrentOpponentResponseProto proto)
    {
        C_CurrentOpponentResponse self = new C_CurrentOpponentResponse();
        self.result = proto.result;

        self.opponentInfoList = new System.Collections.Generic.List<C_OpponentInfo>();
        for (int i = 0; i < proto.opponentProto.Count; ++i)
        {
            self.opponentInfoList.Add(S2C_BuildOpponentInfo(proto.opponentProto[i]));
        }

        return self;
    }

    /// <summary>
    /// Carries the result, the item id, its count and the diamond cost of the purchase.
    /// </summary>
    public static C_DiamondBuyCommodityResponse S2C_BuildDiamondBuyCommodityResponse(lanmetia.DiamondBuyCommodityResponseProto proto)
    {
        C_DiamondBuyCommodityResponse self = new C_DiamondBuyCommodityResponse();
        self.result = proto.result;
        self.itemID = proto.itemId;
        self.itemNum = proto.itemNum;
        self.diamondCost = proto.diamondCost;

        return self;
    }
}
