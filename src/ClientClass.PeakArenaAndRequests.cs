/*
 * Converts between protobuf-net wire messages and the client's C_ model objects for the peak
 * arena, cross-server battles, relics, guild planes, trading and several battle requests. The S2C_
 * methods read a server proto and build a client object, often by nesting smaller builders: arena
 * entry builds opponents, rewards and shop items, and a battle replay builds rounds, then actions,
 * then messages whose byte payloads are decoded by type. The C2S_ methods go the other way,
 * filling request protos from client objects or plain arguments. Shared helpers for id/value
 * lists, battle action lists and battle detail info are reused across the PvE, boss, daily-stage
 * and PvP requests. Every method is static and keeps no state, and each call builds new objects.
 * Only the relic palace builder checks its input for null; the others read nested fields directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using lanmetia;
using ProtoBuf;
using UnityEngine;

public partial class ClientClass
{
	//////////////////////////////////////////////////////////////////////////
	// 巅峰竞技场相关
	public static C_EnterPeakArenaResponse S2C_BuildEnterPeakArenaResponse(EnterPeakArenaProto proto)
	{
		// Copies the result code and builds the nested arena info only when it is 0. On any other
		// code peakArenaInfo stays null, so callers must check result before reading it. Both
		// paInfo and bossProto are read only inside the success branch.
		C_EnterPeakArenaResponse peakArenaInfo = new C_EnterPeakArenaResponse();
		peakArenaInfo.result = proto.result;
		peakArenaInfo.peakArenaInfo = null;
		if (proto.result == 0)
		{
			peakArenaInfo.peakArenaInfo = new C_PeakArenaInfoResponse();
			peakArenaInfo.peakArenaInfo.totalChallengeTimes = proto.paInfo.totalChallengeTimes;
			peakArenaInfo.peakArenaInfo.totalBuyTimes = proto.paInfo.totalBuyTimes;
			peakArenaInfo.peakArenaInfo.endTimeMS = proto.paInfo.curSeasonEndTime;
			peakArenaInfo.peakArenaInfo.totalPlayerNum = proto.paInfo.totalPlayerNum;
			peakArenaInfo.peakArenaInfo.upGradePercent = proto.paInfo.upgradePercent;
			// Turns the server's degrade percentage into a stay percentage capped at 100. For
			// example, degradePercent 30 gives 70, and -5 would give 105, which Mathf.Min clamps
			// to 100. upGradePercent is copied unchanged.
			peakArenaInfo.peakArenaInfo.stayGradePercent = Mathf.Min(100 , 100 - proto.paInfo.degradePercent);
			peakArenaInfo.peakArenaInfo.paPlayerInfo = new C_PAPlayerInfo();
			// The client value is the season total minus the server's per-player count. With
			// totalChallengeTimes 10 and a player value of 3, this stores 7. The int cast applies
			// to the total before the subtraction.
			peakArenaInfo.peakArenaInfo.paPlayerInfo.challengeTimes = (int)proto.paInfo.totalChallengeTimes - proto.paInfo.playerInfo.challengeTimes;
			// Same subtraction for purchases: totalBuyTimes 5 and a player value of 2 store 3.
			peakArenaInfo.peakArenaInfo.paPlayerInfo.buyTimes = proto.paInfo.totalBuyTimes - proto.paInfo.playerInfo.buyTimes;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.points = proto.paInfo.playerInfo.points;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.rank = proto.paInfo.playerInfo.rank;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.remainRefreshTimes = proto.paInfo.playerInfo.remainRefreshTimes;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.warriorGold = (int)proto.paInfo.playerInfo.warriorGold;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.grade = proto.paInfo.playerInfo.grade;
			// Each of these three list builders runs foreach over its source, so the opponent,
			// reward and shop lists must be non-null. An empty list gives an empty client list.
			peakArenaInfo.peakArenaInfo.paPlayerInfo.paOpponents = S2C_BuildPAOpponentList(proto.paInfo.playerInfo.opponents);
			peakArenaInfo.peakArenaInfo.paPlayerInfo.paRewards = S2C_BuildPARewards(proto.paInfo.playerInfo.rewardList);
			peakArenaInfo.peakArenaInfo.paPlayerInfo.shopInfos = S2C_BuildPAShopInfos(proto.paInfo.playerInfo.shop);
			// The boss fields come from the separate bossProto, not from paInfo.
			peakArenaInfo.peakArenaInfo.paPlayerInfo.bossDefeated = proto.bossProto.hasDefeated;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.killerID = (int)proto.bossProto.killerId;
			// Prefixes the numeric server id with "S" for display, so serverId 12 becomes "S12".
			peakArenaInfo.peakArenaInfo.paPlayerInfo.killerServer = "S" + proto.bossProto.serverId;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.killerName = proto.bossProto.killerName;
			peakArenaInfo.peakArenaInfo.paPlayerInfo.cdTime = (long)proto.bossProto.cdTime;
		}
		return peakArenaInfo;
	}

	public static List<C_PAShopInfo> S2C_BuildPAShopInfos(List<ShopInfoProto> proto)
	{
		// Wraps each shop entry through the C_PAShopInfo constructor, keeping server order.
		List<C_PAShopInfo> infos = new List<C_PAShopInfo>();
		foreach (ShopInfoProto info in proto)
		{
			C_PAShopInfo shopinfo = new C_PAShopInfo(info);
			infos.Add(shopinfo);
		}
		return infos;
	}

	public static List<C_PARewardInfo> S2C_BuildPARewards(List<PARewardProto> proto)
	{
		// Same pattern for rewards: each proto is handed to the C_PARewardInfo constructor, and
		// output order matches input.
		List<C_PARewardInfo> rewards = new List<C_PARewardInfo>();
		foreach (PARewardProto info in proto)
		{
			C_PARewardInfo reward = new C_PARewardInfo(info);
			rewards.Add(reward);
		}
		return rewards;
	}

	public static C_PeakArenaRewardResponse S2C_BuildPeakArenaReward(PeakArenaRewardResponseProto proto)
	{
		// The reward list is built whatever the result code, so proto.reward must be present even
		// on a failed claim.
		return new C_PeakArenaRewardResponse
		{
			result = proto.result,
			reward = S2C_BuildPARewards(proto.reward)
		};
	}

	/// <summary>
	/// 刷新可挑战对手
	/// </summary>
	public static C_PARefreshOpponent S2C_BuildRefreshPeakArenaResponse(PARefreshOpponentProto proto)
	{
		// Reuses the same opponent-list helper as arena entry. The list is built regardless of the
		// result code.
		return new C_PARefreshOpponent()
		{
			result = proto.result,
			paOpponents = S2C_BuildPAOpponentList(proto.opponents)
		};
	}

	public static C_PAOpponent S2C_BuildPAOpponent(PAOpponentProto proto)
	{
		// Flattens the nested opponent proto. Name and sex are read from
		// opponent.playerInfo.heroProto, so all three levels must be present. A sex value of 1
		// gives isMale true; any other value, including 0, gives false.
		return new C_PAOpponent() 
		{
			instanID = proto.instanId, 
			hasDefeated = proto.hasDefeated, 
			serverID = proto.serverId, 
			serverName = proto.serverName, 
			points = proto.points, 
			grade = proto.grade,
			name = proto.opponent.playerInfo.heroProto.name,
			isMale = proto.opponent.playerInfo.heroProto.sex == 1,
		};
	}

	private static List<C_PAOpponent> S2C_BuildPAOpponentList(List<PAOpponentProto> theList)
	{
		// Private helper shared by the entry and refresh builders. It maps one-to-one and keeps
		// the proto's order.
		var list = new List<C_PAOpponent>();
		foreach (var item in theList)
			list.Add(S2C_BuildPAOpponent(item));
		return list;
	}

	public static C_PeakFightResultResponse S2C_BuildPeakFightResult(PeakFightResultProto proto)
	{
		// Only result 0 fills fightInfo; otherwise the battle data is left unset. It calls the
		// six-argument overload, so the gold, points and rewards from the outer proto are attached
		// to the replay.
		C_PeakFightResultResponse result = new C_PeakFightResultResponse();
		result.result = proto.result;
		if (result.result == 0)
		{
			// Argument order must match the overload's parameters: new gold, gold change, new
			// points, point change, then rewards. That is curWarriorGold, increaseWarriorGold,
			// curPoints, increasePointsNum here.
			result.fightInfo = S2C_BuildPVPResult(proto.fightInfo, proto.curWarriorGold, proto.increaseWarriorGold,proto.curPoints, proto.increasePointsNum,proto.rewards);
		}
		return result;
	}

	public static C_PVPResultResponse S2C_BuildPVPResult(PVPResultProto proto)
	{
		// Plain PvP replay builder. It converts retinues and rounds in order, then both heroes.
		// Unlike the arena overload below, it reads neither statistic nor rewards.
		C_PVPResultResponse result = new C_PVPResultResponse();
		result.retinues = new List<C_PVPRetinueResponse>();
		foreach (var retinue in proto.retinues)
		{
			result.retinues.Add(S2C_BuildPVPRetinue(retinue));
		}
		result.pvpRounds = new List<C_PVPRoundResponse>();
		foreach (var round in proto.pvpRounds)
		{
			result.pvpRounds.Add(S2C_BuildPVPRound(round));
		}
		result.winner = proto.winner;
		result.me = S2C_BuildPVPHero(proto.me);
		result.enemy = S2C_BuildPVPHero(proto.enemy);
		return result;
	}

	/// <summary>
	/// Arena overload. It repeats the replay conversion of the one-argument version into a
	/// C_PeakBattleResultResponse. It then adds the passed-in gold and point values, the reward
	/// items and the battle statistics.
	/// </summary>
	public static C_PeakBattleResultResponse S2C_BuildPVPResult(PVPResultProto proto, int warroridGoldNew, int warroridGoldChange, int ptsNew, int ptsChange, List<ActivityItemProto> rewards)
	{
		C_PeakBattleResultResponse result = new C_PeakBattleResultResponse();

		result.retinues = new List<C_PVPRetinueResponse>();
		foreach (var retinue in proto.retinues)
		{
			result.retinues.Add(S2C_BuildPVPRetinue(retinue));
		}
		result.pvpRounds = new List<C_PVPRoundResponse>();
		foreach (var round in proto.pvpRounds)
		{
			result.pvpRounds.Add(S2C_BuildPVPRound(round));
		}
		result.winner = proto.winner;

		// Values are stored as given. Nothing checks that the new total minus the change matches
		// an earlier total.
		result.warriorGoldChange = warroridGoldChange;
		result.warriorGoldNew = warroridGoldNew;
		result.ptsChange = ptsChange;
		result.ptsNew = ptsNew;

		result.me = S2C_BuildPVPHero(proto.me);
		result.enemy = S2C_BuildPVPHero(proto.enemy);

		// rewards must be non-null. Each item goes through S2C_Build_Item, which fills a missing
		// item type from config.
		result.rewards = new List<C_Item>();
		foreach (ActivityItemProto item in rewards)
		{
			result.rewards.Add(S2C_Build_Item(item));
		}

		// Statistic fields are renamed: mvpIndex becomes br1Index, mvpReason becomes br1Value, and
		// loseType becomes br2Type. proto.statistic must be present.
		result.br1Index = proto.statistic.mvpIndex;
		result.br1Value = proto.statistic.mvpReason;
		result.br2Type = proto.statistic.loseType;

		return result;
	}

	public static C_PVPHeroResponse S2C_BuildPVPHero(PVPHeroProto proto)
	{
		// Each combat stat is cast to int. A sex value of 1 sets male; any other value leaves it
		// false.
		return new C_PVPHeroResponse()
		{
			AR = (int)proto.AR,
			CR = (int)proto.CR,
			DR = (int)proto.DR,
			ER = (int)proto.ER,
			GP = (int)proto.GP,
			HR = (int)proto.HR,
			SR = (int)proto.SR,
			WR = (int)proto.WR,
			male = proto.sex == 1,
			name = proto.name,
			playerID = proto.playerId,
			grade = proto.grade,
		};
	}

	public static C_PVPRetinueResponse S2C_BuildPVPRetinue(PVPRetinueProto proto)
	{
		// Field copy in which retinueType becomes type and bp becomes battlePower.
		return new C_PVPRetinueResponse()
		{
			index = proto.index,
			retinueId = proto.retinueId,
			type = proto.retinueType,
			maxHp = proto.maxHp,
			battlePower = proto.bp
		};
	}

	public static C_PVPRoundResponse S2C_BuildPVPRound(PVPRoundProto proto)
	{
		// Copies the round number, then converts each action in order, so replay order follows the
		// proto.
		C_PVPRoundResponse result = new C_PVPRoundResponse();
		result.round = proto.round;
		result.retinueActions = new List<C_RetinueActionResponse>();
		foreach (var action in proto.pvpActions)
		{
			result.retinueActions.Add(S2C_BuildRetinueAction(action));
		}
		return result;
	}

	public static C_RetinueActionResponse S2C_BuildRetinueAction(PVPActionProto proto)
	{
		// Copies the acting unit's index, then converts each message in order through
		// S2C_BuildBattleMsg.
		C_RetinueActionResponse result = new C_RetinueActionResponse();
		result.actorIndex = proto.actorIndex;
		result.pvpMessages = new List<C_PVPMessageResponse>();
		foreach (var action in proto.pvpMessages)
		{
			result.pvpMessages.Add(S2C_BuildBattleMsg(action));
		}
		return result;
	}

	public static C_PVPMessageResponse S2C_BuildBattleMsg(PVPMessageProto proto)
	{
		C_PVPMessageResponse result = new C_PVPMessageResponse();
		result.type = proto.type;
		// The payload is raw protobuf bytes whose message type depends on proto.type. The new
		// stream starts at position 0, so the chosen Deserialize call reads the whole buffer.
		MemoryStream stream = new MemoryStream(proto.data);
		// Type 0 decodes a skill start, 1 an effect on a target, and 2 a buff change. For those
		// codes exactly one of startSkill, beEffect or buffStateChange is filled. type itself is
		// always copied, so callers can tell which one to read.
		switch (proto.type)
		{
			case 0:
				var action = Serializer.Deserialize<StartSkillProto>(stream);
				result.startSkill = S2C_BuildStartSkill(action);
				break;
			case 1:
				var effect = Serializer.Deserialize<BeEffectProto>(stream);
				result.beEffect = S2C_BuildBeEffect(effect);
				break;
			case 2:
				var change = Serializer.Deserialize<BuffChangeProto>(stream);
				result.buffStateChange = S2C_BuildBuffStateChange(change);
				break;
			// Any other type code is kept as a message with no payload filled, rather than raising
			// an error.
			default:
				break;
		}
		return result;
	}

	public static C_StartSkillResponse S2C_BuildStartSkill(StartSkillProto proto)
	{
		// The proto's hitTumeIndex feeds the client's hitTimeIndex; the other two fields keep
		// their names.
		return new C_StartSkillResponse()
		{
			skillId = proto.skillId,
			hitTimeIndex = proto.hitTumeIndex,
			targetIndex = proto.targetIndex
		};
	}

	public static C_BeEffectResponse S2C_BuildBeEffect(BeEffectProto proto)
	{
		// Straight copy. Damage, die and timing pass through unchanged for the replay to
		// interpret.
		return new C_BeEffectResponse()
		{
			targetIndex = proto.targetIndex,
			causeId = proto.causeId,
			type = proto.type,
			damage = proto.damage,
			die = proto.die,
			timing = proto.timing
		};
	}

	public static C_BuffStateChangeResponse S2C_BuildBuffStateChange(BuffChangeProto proto)
	{
		// Straight copy of the buff change. leftRound and level are stored exactly as sent.
		return new C_BuffStateChangeResponse()
		{
			buffId = proto.buffId,
			targetIndex = proto.targetIndex,
			type = proto.type,
			level = proto.level,
			leftRound = proto.leftRound
		};
	}

	//////////////////////////////////////////////////////////////////////////
	// 跨服战相关
	public static C_OverServerResponse S2C_BuildOverServerResponse(EnterCrossServProto proto)
	{
		// Each battle entry becomes one item, in order. An empty battles list gives an empty
		// overServerItems list.
		C_OverServerResponse response = new C_OverServerResponse();
		response.overServerItems = new List<C_OverServerItem>();
		foreach (var item in proto.battles)
		{
			response.overServerItems.Add(S2C_BuildOverServerItem(item));
		}
		return response;
	}

	public static C_OverServerItem S2C_BuildOverServerItem(BattleInfoProto proto)
	{
		// battleId is renamed to id. Begin and end times are copied in whatever unit the server
		// sends.
		C_OverServerItem result = new C_OverServerItem();
		result.id = proto.battleId;
		result.beginTime = proto.beginTime;
		result.endTime = proto.endTime;
		return result;
	}

	public static C_Relic S2C_BuildRelic(RelicProto proto)
	{
		// Builds the relic and then its attribute list by index, so attributes keep proto order.
		// The scalar fields follow as a direct copy.
		C_Relic tmprelic = new C_Relic();
		tmprelic.instID = proto.instId;
		tmprelic.type = proto.type;
		tmprelic.attributeList = new List<C_RelicAttribute>();
		for (int i = 0; i < proto.attributes.Count; i++)
		{
			tmprelic.attributeList.Add(S2C_BuildRelicAttribute(proto.attributes[i]));
		}
		tmprelic.isLocked = proto.isLocked;
		tmprelic.lv = proto.lv;
		tmprelic.exp = proto.exp;
		tmprelic.star = proto.star;
		tmprelic.rank = proto.rank;
        tmprelic.position = proto.position;
		return tmprelic;
	}

	public static C_RelicAttribute S2C_BuildRelicAttribute(RelicAttributeProto proto)
	{
		// The proto's multiplier is stored in the client field named multiplies.
		return new C_RelicAttribute()
		{
			type = proto.type,
			value = proto.value,
			multiplies = proto.multiplier
		};
	}

	public static C_RelicChange S2C_BuildRelicChange(RelicChangeProto proto)
	{
		// A change record holds its type plus every relic in the change, each rebuilt by
		// S2C_BuildRelic.
		C_RelicChange tmpchange = new C_RelicChange();

		tmpchange.type = proto.type;
		tmpchange.relicList = new List<C_Relic>();
		for (int i = 0; i < proto.relics.Count; i++)
		{
			tmpchange.relicList.Add(S2C_BuildRelic(proto.relics[i]));
		}
		return tmpchange;
	}

	public static C_RelicInlayResult S2C_BuildRelicInlayResult(RelicInlayResultProto proto)
	{
		// Always creates info and reads inlayProto, whatever the result code, so inlayProto must
		// be present even when result is nonzero.
		C_RelicInlayResult tmpinlay = new C_RelicInlayResult();
		tmpinlay.result = proto.result;
		tmpinlay.info = new C_RelicInLayInfo();
		tmpinlay.info.instID = proto.inlayProto.instId;
		tmpinlay.info.retinueID = proto.inlayProto.retinueId;
		tmpinlay.info.slotId = proto.inlayProto.slotId;
		return tmpinlay;
	}

	public static C_RelicInlayResult S2C_BuildRelicInlayResult(RelicInlayProto proto)
	{
		C_RelicInlayResult tmpinlay = new C_RelicInlayResult();
		return tmpinlay;
	}

	public static C_RelicPalaceInfo S2C_BuildRelicPalaceInfo(RelicPalaceInfoProto proto)
	{
		// The only builder here that tolerates a null proto. A null input returns a default object
		// with no counts copied and relicStatueList not created.
		C_RelicPalaceInfo tmpinfo = new C_RelicPalaceInfo();
		if (proto != null)
		{
			tmpinfo.resetTimes = proto.resetTimes;
			// The proto's beliefExchangeTimes is stored in the field spelled beliefExhchangeTimes.
			tmpinfo.beliefExhchangeTimes = proto.beliefExchangeTimes;
			tmpinfo.diamondExchangeTimes = proto.diamondExchangeTimes;

			tmpinfo.relicStatueList = new List<C_RelicStatue>();
			Debug.LogError("proto.relicStatueInfo = " + proto.relicStatueInfo.Count);
			for (int i = 0; i < proto.relicStatueInfo.Count; i++)
			{
				tmpinfo.relicStatueList.Add(S2C_BuildStatueInfo(proto.relicStatueInfo[i]));
			}
		}
		return tmpinfo;
	}

	public static C_RelicStatue S2C_BuildStatueInfo(RelicStatueProto proto)
	{
		// Plain copy of one statue's fields, including its active and always-effective flags.
		return new C_RelicStatue
		{
			ID = proto.id,
			name = proto.name,
			quality = proto.quality,
			level = proto.level,
			curExp = proto.curExp,
			totalExp = proto.totalExp,
			addNum = proto.addNum,
			isActive = proto.isActive,
			alwaysEffective = proto.alwaysEffective
		};
	}

	public static C_ResetExchangeResponse S2C_BuildResetExchangeResponse(ResetExchangeResponseProto proto)
	{
		// Copies the result and the three counters as the server reports them after the reset.
		return new C_ResetExchangeResponse
		{
			result = proto.result,
			resetTimes = proto.resetTimes,
			beliefExchangeTimes = proto.beliefExchangeTimes,
			diamondExchangeTimes = proto.diamondExchangeTimes
		};
	}

	public static C_RelicSpiritExchangeResponse S2C_BuildExchangeResponse(ExchangeResponseProto proto)
	{
		// The server's exchangeResult string is copied unchanged into exchangeResultString.
		return new C_RelicSpiritExchangeResponse
		{
			result = proto.result,
			exchangeType = proto.exchangeType,
			curExchangeTimes = proto.curExchangeTimes,
			curConsume = proto.curConsume,
			exchangeResultString = proto.exchangeResult
		};
	}



	public static VariableValueProto C2S_Build_VariableValueProto(C_KeyPair keypair)
	{
		// One client key pair becomes one id/value entry. ID maps to id and Value maps to value.
		return new VariableValueProto() {id = keypair.ID, value = keypair.Value,};
	}

	public static VariableValuesProto C2S_Build_VariableValuesProto(List<C_KeyPair> keypairList)
	{
		// Converts the pairs in order into a temporary list, then appends them to the new proto's
		// values collection. It relies on that collection already existing when the proto is
		// created.
		List<VariableValueProto> tmpList = new List<VariableValueProto>();
		for (int i = 0; i < keypairList.Count; i++)
		{
			tmpList.Add(C2S_Build_VariableValueProto(keypairList[i]));
		}

		VariableValuesProto tmpObj = new VariableValuesProto();
		tmpObj.values.AddRange(tmpList);

		return tmpObj;
	}

	public static FormationProto C2S_Build_FormationProto(C_Formation formation)
	{
		// The formation id goes with its slot cards, which are encoded as an id/value list by the
		// helper above.
		FormationProto tmpObj = new FormationProto() 
		{ 
			formationId = formation.FormationID, 
			slotCards = C2S_Build_VariableValuesProto(formation.SlotCards),
		};
		return tmpObj;
	}

	public static CardChangeFormationRequestProto C2S_Build_CardChangeFormationRequestProto(C_Formation formation)
	{
		// Wraps the built formation in the change request under newformation.
		CardChangeFormationRequestProto tmpObj = new CardChangeFormationRequestProto() 
		{
			newformation = C2S_Build_FormationProto(formation),
		};
		return tmpObj;
	}

	/// <summary>
	/// 封装过关斩将协议
	/// </summary>
	/// <returns>The build_ stage process proto.</returns>
	public static StageProcessProto C2S_Build_StageProcessProto(int inputStageID, int inputRankID, int inputProgress, int inputBattleFlag, C_BattleDetailInfo inputBattleDetailInfo)
	{
		// Stage progress request. battleInfo comes from the shared detail helper, so
		// inputBattleDetailInfo must be non-null.
		StageProcessProto tmpProto = new StageProcessProto()
		{
			stageId = inputStageID,
			rankId = inputRankID,
			progress = inputProgress,
			battleFlag = inputBattleFlag,
			battleInfo = C2S_Build_BattleDetailInfoProto(inputBattleDetailInfo), 
		};

		return (tmpProto);
	}

	public static BattleDetailInfoProto C2S_Build_BattleDetailInfoProto(C_BattleDetailInfo request)
	{
		// Copies the client battle record one to one, including times, click counts, click
		// variance values and version. It also nests the person info built below.
		var info = new BattleDetailInfoProto()
		{
			macAddress = request.macAddress,
			battleBeginTime = request.battleBeginTime,
			battleEndTime = request.battleEndTime,
			clickTimes = request.clickTimes,
			enemyId = request.enemyID,
			enemyLevel = request.enemyLevel,
			battleResult = request.battleResult,
			description = request.description,
			remainingHP = request.remainingHP,
			clickIntervalVariance = request.clickIntervalVariance,
			clickPosDistanceVariance = request.clickPosDistanceVariance,
			version = request.version,
			info = C2S_BuildBattlePersonInfoProto(request.personInfo),
		};
		return info;
	}

	public static BattlePersonInfoProto C2S_BuildBattlePersonInfoProto(C_BattlePersonInfo request)
	{
		// Each combat stat is written twice: once in its numeric field and once as text in the
		// matching Big field.
		BattlePersonInfoProto tmpProto = new BattlePersonInfoProto();

		tmpProto.hp = request.HP;
		tmpProto.clickDamage = request.clickDamage;
		tmpProto.reduceDamage = request.reduceDamage;
		tmpProto.secondDamage = request.secondDamage;
		tmpProto.recoverHp = request.recoverHP;
		tmpProto.CriX = request.criX;
		tmpProto.CriDamage = request.criDamage;
		tmpProto.blockX = request.blockX;
		tmpProto.blockDamage = request.blockDamage;

		// ToString gives the decimal text of each stat, so an HP of 12345 is also sent as "12345".
		tmpProto.hpBig = request.HP.ToString();
		tmpProto.clickDamageBig = request.clickDamage.ToString();
		tmpProto.reduceDamageBig = request.reduceDamage.ToString();
		tmpProto.secondDamageBig = request.secondDamage.ToString();
		tmpProto.recoverHpBig = request.recoverHP.ToString();
		tmpProto.CriXBig = request.criX.ToString();
		tmpProto.CriDamageBig = request.criDamage.ToString();
		tmpProto.blockXBig = request.blockX.ToString();
		tmpProto.blockDamageBig = request.blockDamage.ToString();

		tmpProto.lv = request.lv;
		tmpProto.reborns = request.reborns;

		// Each weapon entry becomes a BattleWeaponProto carrying id, lv, rank and raise, in list
		// order.
		for (int i = 0; i < request.battleWeaponInfoList.Count; i++)
		{
			BattleWeaponProto tmpWeaponInfoProto = new BattleWeaponProto();
			tmpWeaponInfoProto.id = request.battleWeaponInfoList[i].id;
			tmpWeaponInfoProto.lv = request.battleWeaponInfoList[i].lv;
			tmpWeaponInfoProto.rank = request.battleWeaponInfoList[i].rank;
			tmpWeaponInfoProto.raise = request.battleWeaponInfoList[i].raise;
			tmpProto.weapon.Add(tmpWeaponInfoProto);
		}

		// Same conversion for retinues, appended to the retinue list in order.
		for (int i = 0; i < request.battleRetinueInfoList.Count; i++)
		{
			BattleRetinueProto tmpRetinueInfoProto = new BattleRetinueProto();
			tmpRetinueInfoProto.id = request.battleRetinueInfoList[i].id;
			tmpRetinueInfoProto.lv = request.battleRetinueInfoList[i].lv;
			tmpRetinueInfoProto.rank = request.battleRetinueInfoList[i].rank;
			tmpRetinueInfoProto.raise = request.battleRetinueInfoList[i].raise;
			tmpProto.retinue.Add(tmpRetinueInfoProto);
		}

		return tmpProto;
	}

    /// <summary>
    /// 封装战役战斗请求协议
    /// </summary>
    /// <returns>The build_ pve battle request proto.</returns>
    public static PveBattleRequestProto C2S_Build_PveBattleRequest(C_PveBattleRequest request)
    {
        // PvE battle request: stage, block and energy, then the battle record and both sides'
        // current HP lists.
        PveBattleRequestProto tmpProto = new PveBattleRequestProto();
        tmpProto.stageId = request.StageID;
        tmpProto.blockIndex = request.BlockIndex;
        tmpProto.energy = request.Energy;
        // battleRequest is built first and checkInfo is set afterward, because the helper creates
        // a new BattleRequestProto. Assigning checkInfo before this line would have no object to
        // set it on.
        tmpProto.battleRequest = C2S_Build_BattleRequestProto(request.Winner, request.ActionList);
        tmpProto.battleRequest.checkInfo = request.CheckInfo;
        // Own card HP values are appended in order as id/value entries, and the enemy list below
        // is built the same way.
        tmpProto.cardCurHps = new VariableValuesProto();
        for (int i = 0; i < request.MyCurHps.Count; i++)
        {
            tmpProto.cardCurHps.values.Add(C2S_Build_VariableValueProto(request.MyCurHps[i]));
        }
        tmpProto.enemyCurHps = new VariableValuesProto();
        for (int i = 0; i < request.EnemyCurHps.Count; i++)
        {
            tmpProto.enemyCurHps.values.Add(C2S_Build_VariableValueProto(request.EnemyCurHps[i]));
        }

        return tmpProto;
    }

    	/// <summary>
	/// 封装BossBattle开始协议
	/// </summary>
	/// <returns>The build_ stage boss battle begin.</returns>
	/// <param name="stageID">stage ID.</param>
	public static StageBossBattleBeginProto C2S_Build_StageBossBattleBeginRequest(int stageID, int rankID)
	{
		// Boss battle start only needs the stage and rank ids.
		StageBossBattleBeginProto tmpProto = new StageBossBattleBeginProto()
		{
			stageId = stageID,
			rankid = rankID,
		};
		return tmpProto;
	}

	/// <summary>
	/// 封装BossBattle结束协议
	/// </summary>
	/// <returns>The build_ stage boss battle ended request.</returns>
    public static StageBossBattleFinishProto C2S_Build_StageBossBattleEnedRequest(int rankID, int stageID, int type, long inputBattleTime, C_BattleDetailInfo battleDetailInfo)
	{
	    // Boss battle finish carries the rank, stage and type, plus the battle record built by the
	    // shared detail helper.
	    var request = new StageBossBattleFinishProto()
	    {
            rankid=rankID,
            stageId=stageID,
            type=type,
            battleInfo = C2S_Build_BattleDetailInfoProto(battleDetailInfo), 
	    };
					
		return request;
	}


	/// <summary>
	/// 封装Boss扫荡Begin的协议
	/// </summary>
	/// <returns>The build stage boss clear begin.</returns>
	/// <param name="stageID">Stage I.</param>
	/// <param name="rankID">Rank I.</param>
	/// <param name="times">Times.</param>
	public static StageBossClearBeginProto C2S_BuildStageBossClearBegin(int stageID, int rankID, int times)
	{
		// Sweep request: stage, rank and the number of times to repeat, passed through unchanged.
		StageBossClearBeginProto request = new StageBossClearBeginProto()
		{
			stageId = stageID,
			rankid = rankID,
			times = times,
		};
		return request;
	}

  	/// <summary>
	/// 封装时空秘境战斗协议
	/// </summary>
	/// <returns>The build_ daily stage attack complete request.</returns>
	/// <param name="request">Request.</param>
	public static DailyStageAttackCompleteRequestProto  C2S_Build_DailyStageAttackCompleteRequest(C_DailyStageAttackCompleteRequest request)
	{
		// Daily stage completion. It shares battle request and HP-list building with the PvE
		// request, and adds activity id, difficulty, energy and formation.
		DailyStageAttackCompleteRequestProto tmpProto = new DailyStageAttackCompleteRequestProto();
		tmpProto.activityId = request.ActivityID;
		tmpProto.difficulty = request.Difficulty;
		tmpProto.energy = request.Energy;
		tmpProto.formationId = request.FormationID;
		tmpProto.battleRequest = C2S_Build_BattleRequestProto(request.Winner, request.ActionList);
		tmpProto.cardCurHps = new VariableValuesProto();
		tmpProto.cardCurHps = new VariableValuesProto();
		for (int i = 0; i < request.MyCurHps.Count; i++)
		{
			tmpProto.cardCurHps.values.Add(C2S_Build_VariableValueProto(request.MyCurHps[i]));
		}

		tmpProto.enemyCurHps = new VariableValuesProto();
		for (int i = 0; i < request.EnemyCurHps.Count; i++)
		{
			tmpProto.enemyCurHps.values.Add(C2S_Build_VariableValueProto(request.EnemyCurHps[i]));
		}
		return tmpProto;
	}   

	//卡牌出售
	public static CardSoldRequestProto C2S_Build_CardSoldRequest(List<int> cardInstanceIDList)
	{
		// Card instance ids are appended in list order. Duplicates are not filtered.
		CardSoldRequestProto tmpObj = new CardSoldRequestProto();
		for (int i = 0; i < cardInstanceIDList.Count; i++)
		{
			tmpObj.cardInstIds.Add(cardInstanceIDList[i]);
		}
		return tmpObj;
	}

	//武器强化
	//<param name="equipID">配置表规定武器ID.</param>
	public static WeaponStrengthenRequestProto C2S_Build_WeaponStrengthenRequest(int equipID, int levelupTime)
	{
		// The weapon id and strengthen count pass through unchanged.
		WeaponStrengthenRequestProto tmpObj = new WeaponStrengthenRequestProto()
		{
			weaponId = equipID,
			levelupTime = levelupTime,
		};
		return tmpObj;
	}

	//武器进阶
	//<param name="equipmentID">配置表规定武器ID.</param>
	public static WeaponRankupRequestProto C2S_Build_WeaponRankupRequests(int equipmentID, int rankupTime)
	{
		// The weapon id and rank-up count pass through unchanged.
		WeaponRankupRequestProto tmpObj = new WeaponRankupRequestProto()
		{
			weaponId = equipmentID,
			rankupTime = rankupTime,
		};
		return tmpObj;
	}

	//武器升华
	//<param name="equipmentID">配置表规定武器ID.</param>
	public static WeaponRaiseupRequestProto C2S_Build_WeaponRaiseupRequest(int equipmentID, int raiseupTime)
	{
		// The weapon id and raise count pass through unchanged.
		WeaponRaiseupRequestProto tmpObj = new WeaponRaiseupRequestProto()
		{
			weaponId = equipmentID,
			raiseupTime = raiseupTime,
		};
		return tmpObj;
	}

	/// <summary>
	/// 封装发送邮件协议
	/// </summary>
	public static MailSendProto C2S_Build_MailSendRequest(int targetId, string title, string content)
	{
		// Mail request: target id, title and content copied as given.
		MailSendProto tmpObj = new MailSendProto()
		{
			targetId = targetId,
			title = title,
			content = content
		};
		return tmpObj;
	}

	/// <summary>
	/// 封装Boss战攻击协议
	/// </summary>
	/// <returns>The build_ boss attack request proto.</returns>
	/// <param name="battleType">Battle type.</param>
	/// <param name="attackType">Attack type.</param>
	/// <param name="bossInstanceID">Boss instance I.</param>
	/// <param name="formationID">Formation I.</param>
	/// <param name="useItemID">Use item I.</param>
	public static BossAttackRequestProto C2S_Build_BossAttackRequestProto(int battleType, int attackType, int bossInstanceID, int formationID, int useItemID)
	{
		// Boss attack request: all five ids and types copied into the proto fields.
		BossAttackRequestProto request = new BossAttackRequestProto()
		{
			battleType = battleType,
			attackType = attackType,
			bossInstId = bossInstanceID,
			formationId = formationID,
			useItemId = useItemID,
		};
		return request;
	}


	//////////////////////////////////////////////////////////////////////////
	//巅峰竞技场
	/// <summary>
	/// 创建发起普通挑战战斗/推战前的申请协议
	/// </summary>
	public static PvPAttackRequestProto C2S_Build_PvPAttackRequestProto(int battleType, int attackType, int playerID, int formationID, int useItemID)
	{
		// The playerID argument is stored in opponentIndex, so callers pass the opponent's index
		// here.
		PvPAttackRequestProto request = new PvPAttackRequestProto()
		{
			battleType = battleType,
			attackType = attackType,
			opponentIndex = playerID,
			formationId = formationID,
			useItemId = useItemID,
		};
		return request;
	}


	/// <summary>
	/// 创建发起普通挑战战斗/推战后的申请协议
	/// </summary>
	public static PvPAttackCompleteRequestProto C2S_Build_PvPAttackCompleteRequestProto(C_PvPAttackCompleteRequest request)
	{
		// Copies battle type, attack type, formation and opponent index. The battle record is
		// built first, then checkInfo is set on it, as in the PvE request.
		PvPAttackCompleteRequestProto tmpProto = new PvPAttackCompleteRequestProto();
		tmpProto.battleType = request.BattleType;
		tmpProto.attackType = request.AttackType;
		tmpProto.formationId = request.FormationID;
		tmpProto.opponentIndex = request.OpponentIndex;
		tmpProto.battleRequest = C2S_Build_BattleRequestProto(request.Winner, request.ActionList);
		tmpProto.battleRequest.checkInfo = request.CheckInfo;

		return tmpProto;
	}

	/// <summary>
	/// 封装战斗协议
	/// </summary>
	/// <returns>The build_ battle request proto.</returns>
	public static BattleRequestProto C2S_Build_BattleRequestProto(int winner, List<C_BattleAction> actionList)
	{
		// Copies winner, then appends each action in list order. An empty action list gives a
		// request with no actions.
		BattleRequestProto tmpProto = new BattleRequestProto();
		tmpProto.winner = winner;
		for (int i = 0; i < actionList.Count; i++)
		{
			tmpProto.action.Add(C2S_Build_BattleActionProto(actionList[i]));
		}

		return tmpProto;
	}


	/// <summary>
	/// 封装战斗指令协议
	/// </summary>
	/// <returns>The build_ battle action proto.</returns>
	public static BattleActionProto C2S_Build_BattleActionProto(C_BattleAction action)
	{
		// The client action's Param is sent in the proto's target field.
		BattleActionProto tmpProto = new BattleActionProto();
		tmpProto.actionId = action.ActionID;
		tmpProto.type = action.Type;
		tmpProto.target = action.Param;
		return tmpProto;
	}

	public static StallAddProto C2S_Build_AddStallProto(int stallId, int cardInstId, int requireType, int requireId,int requireNum)
	{
		// Stall listing request: the stall, the card offered and the required type, id and count.
		StallAddProto request = new StallAddProto()
		{
			stallId = stallId,
			cardInstId = cardInstId,
			requireType = requireType,
			requireId = requireId,
			requireNum = requireNum,
		};
		return request;
	}

	/// <summary>
	/// 封装商会搜索协议
	/// </summary>
	/// <returns>The build_ search stall proto.</returns>
	public static SearchCardRequestProto C2S_Build_SearchCardRequestProto(int type, int cardId, int pageNum, int numEachPage)
	{
		// type becomes requestType. Page number and page size pass through for server-side paging.
		SearchCardRequestProto request = new SearchCardRequestProto()
		{
			requestType = type,
			cardId = cardId,
			pageNum = pageNum,
			numEachPage = numEachPage,
		};
		return request;
	}

	/// <summary>
	/// 创建接受订单协议
	/// </summary>
	/// <returns>The build_ accept order request proto.</returns>
	/// <param name="orderId">Order identifier.</param>
	/// <param name="cardInstId">Card inst identifier.</param>
	public static AcceptOrderRequestProto C2S_Build_AcceptOrderRequestProto(long orderId, int cardInstId)
	{
		// Accepting an order pairs the long order id with the card instance to hand over.
		AcceptOrderRequestProto request = new AcceptOrderRequestProto()
		{
			orderId = orderId,
			cardInstId = cardInstId,
		};
		return request;
	}

	/// <summary>
	/// 封装派系投票协议（服务器->客户端）
	/// </summary>
	/// <returns>The build_ planes vote.</returns>
	/// <param name="inputProto">Input proto.</param>
	public static C_PlanesVote S2C_Build_PlanesVote(PlanesVoteProto inputProto)
	{
		// Converts each plane's vote info in order, then copies the end time, vote value and
		// whether the player has voted.
		C_PlanesVote tmpVoteInfo = new C_PlanesVote();

		tmpVoteInfo.planesVoteInfoList = new List<C_PlaneVoteInfo>();
		Debug.LogError("inputproto " + inputProto.planes.Count);

		for (var i = 0; i < inputProto.planes.Count; i++) 
		{
			tmpVoteInfo.planesVoteInfoList.Add(S2C_BuildPlaneVoteInfo(inputProto.planes[i]));
		}

		tmpVoteInfo.endTime = inputProto.endTime;
		tmpVoteInfo.voteValue = inputProto.voteValue;
		tmpVoteInfo.haveVoted = inputProto.haveVoted;
		return tmpVoteInfo;
	}

	/// <summary>
	/// 封装公会投票派系协议
	/// </summary>
	/// <returns>The build_ plane vote info.</returns>
	/// <param name="inputProto">Input proto.</param>
	public static C_PlaneVoteInfo S2C_BuildPlaneVoteInfo(PlanesVoteInfoProto inputProto)
	{
		// Copies the plane's id, name and type, builds its item list in order, then copies the
		// vote and enemy fields.
		C_PlaneVoteInfo tmpInfo = new C_PlaneVoteInfo();
		tmpInfo.planeID = inputProto.planesId;
		tmpInfo.planeName = inputProto.planesName;
		tmpInfo.planeType = inputProto.planesType;
		tmpInfo.itemList = new List<C_Item>();

		for (int i = 0; i < inputProto.items.Count; i++) 
		{
			tmpInfo.itemList.Add(S2C_Build_Item(inputProto.items[i]));
		}

		tmpInfo.votes = inputProto.votes;
		tmpInfo.guildTarget = inputProto.guildTarget;
		tmpInfo.planesSqure = inputProto.planesSquare;
		tmpInfo.guardEnemy = inputProto.guardEnemy; 
		tmpInfo.mainEnemy = inputProto.mainEnemy;

		return tmpInfo;
	}

	/// <summary>
	/// 封装物品
	/// </summary>
	/// <returns>The build_ item.</returns>
	/// <param name="inputProto">Input proto.</param>
	public static C_Item S2C_Build_Item(PlanesItemProto inputProto)
	{
		// Copies id, count and type from the proto. The type may be overwritten below.
		C_Item tmpItem = new C_Item();
		tmpItem.ItemID = inputProto.id;
		tmpItem.Num = inputProto.num;
		tmpItem.type = inputProto.type;

		//防止typeETc读取失败，后美化再保存master一次，需判断type<=0的情况
		if (inputProto.type <= 0)
		{
			// Config lookup runs only when the sent type is zero or negative. A config whose ID is
			// -1 marks a lookup miss.
			ItemConfigManager.ItemConfig item = ItemConfigManager.GetItemConfig(inputProto.id);
			// On a hit, the config's itemType is used; on a miss, type becomes -1. For example,
			// type 0 with a found config whose itemType is 3 gives 3.
			if (item.ID != -1)
				tmpItem.type = ItemConfigManager.GetItemConfig(inputProto.id).itemType;
			else
				tmpItem.type = -1;
		}

		return tmpItem;
	}


	/// <summary>
	/// 封装公会地图协议
	/// </summary>
	/// <returns>The build_ plane maps.</returns>
	/// <param name="inputProto">Input proto.</param>
	public static C_PlaneMaps S2C_BuildPlaneMaps(PlanesMapsProto inputProto)
	{
		C_PlaneMaps tmpMap = new C_PlaneMaps();
		tmpMap.planeMapList = new List<C_PlaneMap>();
		return tmpMap;
	}

	public static C_PlaneMap S2C_BuildPlaneMap(MapProto inputProto) 
	{
		// Each land in the map is rebuilt in order through S2C_BuildLand.
		C_PlaneMap tmpObj = new C_PlaneMap();
		tmpObj.landList = new List<C_Land>();
		for (int i = 0; i < inputProto.land.Count; i++) 
		{
			tmpObj.landList.Add(S2C_BuildLand(inputProto.land[i]));
		}
		return tmpObj;
	}

	public static C_Land S2C_BuildLand(LandProto inputProto)
	{
		// monsterInfo is built through S2C_BuildLandBoss, which reads its fields directly, so each
		// land proto must carry monster info.
		C_Land tmpObj = new C_Land()
		{
			id = inputProto.id,
			landType = inputProto.landType,
			buildingType = inputProto.buildingType,
			monsterInfo  = S2C_BuildLandBoss(inputProto.monsterInfo),
			ownerID = inputProto.ownerId,
			ownerName = inputProto.ownerName,
		};
		return tmpObj;
	}

	public static C_LandBoss S2C_BuildLandBoss(LandBossProto inputProto)
	{
		// instID is set to 0 rather than read from the proto; the boss id, type, level and current
		// HP are copied.
		C_LandBoss tmpObj = new C_LandBoss()
		{
			instID = 0,
			bossID = inputProto.bossId,
			type = inputProto.type,
			level = inputProto.level,
			curHP = inputProto.curHP,
		};
		return tmpObj;
	}

	/// <summary>
	/// 封装驻守卡牌信息协议
	/// </summary>
	/// <returns>The build_ plane station info.</returns>
	/// <param name="inputProto">Input proto.</param>
	public static C_PlaneStationInfo S2C_BuildPlaneStationInfo(StationedProto inputProto)
	{
		// Clear then AddRange leaves idList holding exactly the proto's ids. This relies on the
		// C_PlaneStationInfo constructor having created idList.
		C_PlaneStationInfo tmpInfo = new C_PlaneStationInfo();
		tmpInfo.idList.Clear();
		tmpInfo.idList.AddRange(inputProto.id);
		tmpInfo.allApptitude = inputProto.allAptitude;
		tmpInfo.ownProfit = inputProto.ownProfit;

		return tmpInfo;
	}

	/// <summary>
	/// 公会宝藏详情
	/// </summary>
	public static C_PlaneTreasureInfo S2C_BuildPlaneTreasureInfo(TreasureProto inputProto) 
	{
		// Field copy in which ownerId becomes playerID, ownerName becomes playerName, and belongId
		// becomes belongID.
		C_PlaneTreasureInfo tmpObj = new C_PlaneTreasureInfo()
		{
			id = inputProto.id,
			playerID = inputProto.ownerId,
			playerName = inputProto.ownerName,
			belongID = inputProto.belongId,
			belongName = inputProto.belongName,
			openTime = inputProto.openTime,
		};

		return tmpObj;
	}



}
