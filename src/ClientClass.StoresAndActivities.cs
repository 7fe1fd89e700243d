/*
 * Turns server protocol messages into the client's C_ data objects for stores, recharge, notices
 * and broadcasts, vitality, achievements, seven-day targets, timed activities, the mystery cave,
 * mystery stones and gamble stones. Every method is static and shares no state, so each call
 * builds fresh objects from the given proto alone. Container builders walk a repeated field in
 * server order and hand each entry to a per-item builder, while reward and item entries go through
 * the shared S2C_Build_ActivityItem, S2C_Build_Reward, S2C_Build_RewardItem and S2C_Build_Item
 * helpers. Handling of a null proto or sub-message differs from method to method.
 */
using System.Collections.Generic;
using UnityEngine;
using lanmetia;
//S2C包装类

public partial class ClientClass
{
	//构造发送C_StoreCardBag
	public static C_StoreCardBag S2C_Build_StoreCardBag(StoreCardBagProto proto)
	{
		// Copies each scalar field of the card bag message straight onto a new C_StoreCardBag,
		// with a few renames: saleInfo becomes SalesInfo and bgId becomes BgID.
		C_StoreCardBag cardBag = new C_StoreCardBag();
		cardBag.CardBagID = proto.cardBagId;
		cardBag.Name = proto.name;
		cardBag.Desc = proto.desc;
		cardBag.BuyNumLeft = proto.buyNumLeft;
		cardBag.BuyTimeLeft = proto.buyTimeLeft;
		cardBag.RefreshType = proto.refreshType;
		cardBag.ConsumeItemID = proto.consumeItemId;
		cardBag.DiamondPrice = proto.diamondPrice;
		cardBag.MultiDrawNum = proto.multiDrawNum;
		cardBag.MultiDrawPrice = proto.multiDrawPrice;
		cardBag.SalesInfo = proto.saleInfo;
		cardBag.Status = proto.status;
		cardBag.IconType = proto.iconType;
		cardBag.IconName = proto.iconName;
		cardBag.IconBorder = proto.iconBorder;
		cardBag.BgID = proto.bgId;
		cardBag.BuyNumTotal = proto.buyNumTotal;
		cardBag.priority = proto.priority;
		
		// The values of the showCards wrapper are appended in server order. ShowCards is not
		// allocated here, so this loop depends on C_StoreCardBag already holding a list. An empty
		// values list leaves that list as the constructor made it.
		for (int i = 0; i < proto.showCards.values.Count; i++)
		{
			cardBag.ShowCards.Add(proto.showCards.values[i]);
		}
		
		return cardBag;
	}

	//构造发送C_BuyCardBagResult
	public static C_BuyCardBagResult S2C_Build_StoreCardDrawed(StoreBuyCardBagResultProto proto)
	{
		// Builds the outcome of a card bag purchase: the result code, the product ID, the
		// remaining purchase count and the drawn card IDs.
		C_BuyCardBagResult result = new C_BuyCardBagResult();
		result.result = proto.result;
		result.productID = proto.productId;
		result.buyNumLeft = proto.buyNumLeft;
		// A new list is allocated on every call, so cards from one purchase never mix with an
		// earlier result. A purchase with zero cards yields an empty list, not null.
		result.cardIDList = new List<int>();
		for (int i = 0; i < proto.card.values.Count; i++)
		{
			result.cardIDList.Add(proto.card.values[i]);
		}
		
		return result;
	}

	public static C_StoreProductRefresh S2C_Build_StoreProductRefresh(StoreProductRefreshProto proto)
	{
		// Maps the update for one refreshed product. The server's buyNumLeft becomes leftNum.
		return new C_StoreProductRefresh() 
		{
			productType = proto.productType,
			productID = proto.productId,
			leftNum = proto.buyNumLeft,
		};
	}
	
	public static C_MysteryStore S2C_Build_MysteryStore(MysteryStoreProto proto)
	{
		// Each store slot goes through S2C_Build_MysteryItem, so the list order matches the
		// server's. The diamond cost of a manual refresh is copied next to the list.
		C_MysteryStore result = new C_MysteryStore();
		result.itemList = new List<C_MysteryStoreItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			result.itemList.Add(S2C_Build_MysteryItem(proto.items[i]));
		}
		result.refreshMysteryDiamondNum = proto.refreshMysteryDiamondNum;
		
		return result;
	}

	public static C_MysteryStoreItem S2C_Build_MysteryItem(MysteryStoreItemProto proto)
	{
		// Slot mapping shared by the full store snapshot and the refresh result. The index and
		// bought values come from the server unchanged and nothing is recomputed here.
		return new C_MysteryStoreItem()
		{
			index = proto.index,
			bought = proto.bought,
			currency = proto.currency,
			price = proto.price,
			type = proto.type,
			id = proto.id,
			num = proto.num,
		};
	}

	public static C_MysteryStoreBuyResult S2C_Build_MysteryStoreBuyResult(MysteryStoreBuyResultProto proto)
	{
		C_MysteryStoreBuyResult result = new C_MysteryStoreBuyResult();
		result.result = proto.result;
		// Without a reward, rewardItem keeps its default value, so callers must check it before
		// use.
		if (proto.reward != null)
		{
			result.rewardItem = S2C_Build_RewardItem(proto.reward);
		}
		
		return result;
	}

	public static C_MysteryStoreRefreshResult S2C_Build_MysteryRefreshResult(MysteryStoreRefreshResultProto proto)
	{
		// Unlike S2C_Build_MysteryStore, the refresh result carries only the result and the items.
		// refreshMysteryDiamondNum is not read here.
		C_MysteryStoreRefreshResult result = new C_MysteryStoreRefreshResult();
		result.result = proto.result;
		result.itemList = new List<C_MysteryStoreItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			result.itemList.Add(S2C_Build_MysteryItem(proto.items[i]));
		}
		
		return result;
	}

	public static C_CouponReward S2C_Build_CouponReward(CouponRewardProto proto)
	{
		// The coupon reward goes through the shared S2C_Build_Reward, as the recharge, vitality,
		// achievement and seven-day rewards do.
		return new C_CouponReward()
		{
			Result = proto.result,
			Reward = S2C_Build_Reward(proto.reward),
		};
	}

	public static C_RechargeStaticInfo S2C_Build_RechargeStaticInfo(RechargeStaticInfoProto proto)
	{
		// Builds the recharge tier table: one C_RechargeItemStaticInfo per server entry, each with
		// its required recharge amount and its own reward list.
		C_RechargeStaticInfo staticInfo = new C_RechargeStaticInfo();
		staticInfo.rechargeItemStaticList = new List<C_RechargeItemStaticInfo>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			C_RechargeItemStaticInfo item = new C_RechargeItemStaticInfo();
			item.requireRechargeNum = proto.items[i].requireRechargeNum;
			item.rewardItemList = new List<C_RewardItem>();
			// Converts each reward of tier i through S2C_Build_RewardItem. A tier with no rewards
			// keeps an empty list rather than null.
			for (int j = 0; j < proto.items[i].rewardItems.Count; j++)
			{
				item.rewardItemList.Add(S2C_Build_RewardItem(proto.items[i].rewardItems[j]));
			}
			staticInfo.rechargeItemStaticList.Add(item);
		}
		
		return staticInfo;
	}

	public static C_RechargeReward S2C_Build_RechargeReward(RechargeRewardProto proto)
	{
		// requireRechargeNum is returned with the result. It is the same value that keys each tier
		// in S2C_Build_RechargeStaticInfo.
		return new C_RechargeReward()
		{
			result = proto.result,
			requireRechargeNum = proto.requireRechargeNum,
			reward = S2C_Build_Reward(proto.reward),
		};
	}

	//构造发送C_WorldNotice
	public static C_WorldNotice S2C_Build_WorldNotice(WorldNoticeProto proto)
	{
		// Notices is not allocated here, so it must exist on a new C_WorldNotice. Each notice
		// proto is passed to S2C_Build_Notice in server order.
		C_WorldNotice worldNotice = new C_WorldNotice();
		for (int i = 0; i < proto.notices.Count; i++)
		{
			worldNotice.Notices.Add(S2C_Build_Notice(proto.notices[i]));
		}
		
		return worldNotice;
	}

	//构造发送	个C_Notice
	public static C_Notice S2C_Build_Notice(NoticeProto proto)
	{
		C_Notice notice = new C_Notice();

		return notice;
	}

	//构造发送C_WorldBroadcast
	public static C_WorldBroadcast S2C_Build_WorldBroadcast(WorldBroadcastProto proto)
	{
		// Follows the world notice pattern: Broadcasts must already exist on the new object, and
		// broadcasts are appended in server order.
		C_WorldBroadcast worldBroadcast = new C_WorldBroadcast();
		for (int i = 0; i < proto.broadcasts.Count; i++)
		{
			worldBroadcast.Broadcasts.Add(S2C_Build_Broadcast(proto.broadcasts[i]));
		}
		
		return worldBroadcast;
	}

	//构造发送	个C_Broadcast
	public static C_Broadcast S2C_Build_Broadcast(BroadcastProto proto)
	{
		// Start time, end time, play frequency and play count are copied without conversion, so
		// they keep whatever units the server sends.
		return new C_Broadcast()
		{
			BroadcastID = proto.id,
			StartTime = proto.startTime,
			EndTime = proto.endTime,
			PlayFrequent = proto.playFrequent,
			PlayNum = proto.playNum,
			Content = proto.content,
		};
	}

	public static C_VitalityInfo S2C_Build_VitalityInfo(VitalityProto proto)
	{
		// The vitality snapshot holds the result plus one C_VitalityItem per server item, each
		// built by S2C_Build_VitalityItem.
		C_VitalityInfo vInfo = new C_VitalityInfo();
		vInfo.result = proto.result;
		vInfo.vitalityItemList = new List<C_VitalityItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			vInfo.vitalityItemList.Add(S2C_Build_VitalityItem(proto.items[i]));
		}
		
		return vInfo;
	}

	public static C_VitalityItem S2C_Build_VitalityItem(VitalityItemProto proto)
	{
		// Some fields are renamed: requireNum becomes maxNum, finish becomes isFinished and gotten
		// becomes isGotten. The reward goes through S2C_Build_Reward.
		return new C_VitalityItem()
		{
			vitalityID = proto.id,
			vitalityIcon = proto.icon,
			description = proto.desc,
			currentNum = proto.currentNum,
			maxNum = proto.requireNum,
			unit = proto.unit,
			isFinished = proto.finish,
			isGotten = proto.gotten,
			reward = S2C_Build_Reward(proto.reward),
		};
	}

	public static C_VitalityGetReward S2C_Build_VitalityGetReward(VitalityGetRewardProto proto)
	{
		return new C_VitalityGetReward()
		{
			result = proto.result,
			reward = S2C_Build_Reward(proto.reward),
		};
	}

	public static C_VitalityChange S2C_Build_VitalityChange(VitalityChangeProto proto)
	{
		// Holds only the id, the current count and the finished flag, with no description or
		// reward, unlike the full item from S2C_Build_VitalityItem.
		return new C_VitalityChange()
		{
			id = proto.id,
			currenNum = proto.currentNum,
			isFinished = proto.finish,
		};
	}

	public static C_AchievementInfo S2C_Build_AchievementInfo(AchievementProto proto)
	{
		// Achievements arrive grouped by series. Each series goes through
		// S2C_Build_AchievmentSeries, which then builds that series' items, so the result is a
		// two-level list.
		C_AchievementInfo aInfo = new C_AchievementInfo();
		aInfo.achievementSeriesList = new List<C_AchievementSeries>();
		for (int i = 0; i < proto.series.Count; i++)
		{
			aInfo.achievementSeriesList.Add(S2C_Build_AchievmentSeries(proto.series[i]));
		}
		
		return aInfo;
	}

	public static C_AchievementSeries S2C_Build_AchievmentSeries(AchievementSeriesProto proto)
	{
		// Keeps the series type and its items in server order. Each item is built by
		// S2C_Build_AchievementItem.
		C_AchievementSeries series = new C_AchievementSeries();
		series.type = proto.type;
		series.achievementItemList = new List<C_AchievementItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			series.achievementItemList.Add(S2C_Build_AchievementItem(proto.items[i]));
		}
		
		return series;
	}

	public static C_AchievementItem S2C_Build_AchievementItem (AchievementItemProto proto)
	{
		// icon is turned into text with ToString, so an integer icon of 1203, for example, is
		// stored as "1203". nextId and isRoot are copied unchanged into nextAchievementID and
		// isRootAchievement.
		return new C_AchievementItem()
		{
			id = proto.id,
			icon = proto.icon.ToString(),
			title = proto.title,
			description = proto.desc,
			currentNum = proto.currentNum,
			maxNum = proto.maxNum,
			achievementType = proto.type,
			achieved = proto.achieved,
			gotten = proto.gotten,
			reward = S2C_Build_Reward(proto.reward),
			nextAchievementID = proto.nextId,
			isRootAchievement = proto.isRoot,
		};
	}

	public static C_AchievementReach S2C_Build_AchievementReach(AchievementReachProto proto)
	{
		// Reached achievements reuse S2C_Build_AchievementItem, so each entry has the same shape
		// as in the full achievement info.
		C_AchievementReach aReach = new C_AchievementReach();
		aReach.achievementItemList = new List<C_AchievementItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			aReach.achievementItemList.Add(S2C_Build_AchievementItem(proto.items[i]));
		}
		
		return aReach;
	}

	public static C_AchievementGetReward S2C_AchiementGetRewardResult(AchievementGetRewardProto proto)
	{
		// Besides the result and the reward, nextItemCurNum is copied as it comes.
		return new C_AchievementGetReward()
		{
			result = proto.result,
			reward = S2C_Build_Reward(proto.reward),
			nextItemCurNum = proto.nextItemCurNum,
		};
	}

	public static C_SevenDaysTargetInfo S2C_Build_SevenDaysTargetInfo(SevenDaysInfoProto proto)
	{
		// The repeated field is named item even though it is a list. Each entry becomes one
		// C_SevenDaysTargetItem, in server order.
		C_SevenDaysTargetInfo info = new C_SevenDaysTargetInfo();
		info.itemList = new List<C_SevenDaysTargetItem>();
		
		for (int i = 0; i < proto.item.Count; i++)
		{
			C_SevenDaysTargetItem item = S2C_Build_SevenDaysTargetItem(proto.item[i]);
			info.itemList.Add(item);
		}
		
		return info;
	}

	public static C_SevenDaysTargetItem S2C_Build_SevenDaysTargetItem(SevenDaysItemProto proto)
	{
		// day and tab are copied unchanged. The reward goes through S2C_Build_Reward and is stored
		// in rewardItems.
		return new C_SevenDaysTargetItem()
		{
			id = proto.id,
			day = proto.day,
			tab = proto.tab,
			title = proto.title,
			desc = proto.desc,
			currentNum = proto.currentNum,
			maxNum = proto.maxNum,
			achieved = proto.achieved,
			gotten = proto.gotten,
			rewardItems = S2C_Build_Reward(proto.reward),
			type = proto.type,
		};
	}

	public static C_SevenDaysReachInfo S2C_Build_SevenDaysReachInfo(SevenDaysReachProto proto)
	{
		// Uses the same item builder as S2C_Build_SevenDaysTargetInfo, so reach notices and the
		// full list produce items of the same shape.
		C_SevenDaysReachInfo reachInfo = new C_SevenDaysReachInfo();
		reachInfo.itemList = new List<C_SevenDaysTargetItem>();
		for (int i = 0; i < proto.item.Count; i++)
		{
			C_SevenDaysTargetItem item = S2C_Build_SevenDaysTargetItem(proto.item[i]);
			reachInfo.itemList.Add(item);
		}

		return reachInfo;
	}

	public static C_SevenDaysGetReward S2C_Build_SevenDaysGetReward(SevenDaysGetRewardProto proto)
	{
		// Returns the claim result together with the claimed target's id and its converted reward.
		return new C_SevenDaysGetReward()
		{
			result = proto.result,
			id = proto.id,
			reward = S2C_Build_Reward(proto.reward),
		};
	}

	public static C_SevenDaysStoreInfo S2C_Build_SevenDaysStoreInfo(SevenDaysStoreInfoProto proto)
	{
		// Builds one C_SevenDaysStoreItem per server entry through S2C_Build_SevenDaysStoreItem,
		// in order.
		C_SevenDaysStoreInfo storeInfo = new C_SevenDaysStoreInfo();
		storeInfo.storeItemList = new List<C_SevenDaysStoreItem>();
		for (int i = 0; i < proto.item.Count; i++)
		{
			C_SevenDaysStoreItem item = S2C_Build_SevenDaysStoreItem(proto.item[i]);
			storeInfo.storeItemList.Add(item);
		}
		
		return storeInfo;
	}

	public static C_SevenDaysStoreItem S2C_Build_SevenDaysStoreItem(SevenDaysStoreItemProto proto)
	{
		// The offered item goes through S2C_Build_ActivityItem, but the purchase result below uses
		// S2C_Build_Item, so the two results hold different item types.
		return new C_SevenDaysStoreItem()
		{
			id = proto.id,
			day = proto.day,
			title = proto.title,
			item = S2C_Build_ActivityItem(proto.item),
			currentNum = proto.currentNum,
			maxNum = proto.maxNum,
			price = proto.price,
			bought = proto.bought,
		};
	}

	public static C_SevenDaysStoreBuyResult S2C_BuildSevenDaysStoreBuyResult(SevenDaysStoreBuyResultProto proto)
	{
		// The purchased item is converted with S2C_Build_Item, not S2C_Build_ActivityItem.
		return new C_SevenDaysStoreBuyResult()
		{
			result = proto.result,
			item = S2C_Build_Item(proto.item),
		};
	}

	public static C_SevenDaysStoreNumChange S2C_BuildSevenDaysStoreNumChange(SevenDaysStoreNumChangeProto proto)
	{
		// Count change keyed by day and itemId. The new currentNum is stored in currenNum.
		return new C_SevenDaysStoreNumChange()
		{
			day = proto.day,
			itemID = proto.itemId,
			currenNum = proto.currentNum,
		};
	}





	//限时活动
	public static C_TLActivityExchangeInfo S2C_Build_ActivityExchangeInfo(ActivityExchangeProto proto)
	{
		// The exchange activity holds its mainId, its items and an overall start and end time.
		// Each item also has its own times.
		C_TLActivityExchangeInfo exchangeInfo = new C_TLActivityExchangeInfo();
		exchangeInfo.mainID = proto.mainId;
		exchangeInfo.itemList = new List<C_TLActivityExchangeItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			exchangeInfo.itemList.Add(S2C_Build_ActivityExchangeItem(proto.items[i]));
		}
		exchangeInfo.startTime = proto.startTime;
		exchangeInfo.endTime = proto.endTime;
		
		return exchangeInfo;
	}

	public static C_TLActivityExchangeItem S2C_Build_ActivityExchangeItem(ActivityExchangeItemProto proto)
	{
		C_TLActivityExchangeItem exchangeItem = new C_TLActivityExchangeItem();
		exchangeItem.id = proto.id;
		exchangeItem.endTime = proto.endTime;
		exchangeItem.currentNum = proto.currentNum;
		exchangeItem.maxNum = proto.maxNum;
		// Only the first target entry is read. The target list must hold at least one entry, or
		// indexing throws, and further entries are ignored.
		exchangeItem.targetItem = S2C_Build_ActivityItem(proto.target[0]);
		exchangeItem.provideItemList = new List<C_ActivityItem>();
		for (int i = 0; i < proto.provide.Count; i++)
		{
			exchangeItem.provideItemList.Add(S2C_Build_ActivityItem(proto.provide[i]));
		}
		exchangeItem.startTime = proto.startTime;
		
		// The single start and end times are kept apart from startTime and endTime, so each item
		// carries both pairs.
		exchangeItem.singleStartTime = proto.singleStartTime;
		exchangeItem.singleEndTime = proto.singleEndTime;
		
		return exchangeItem;
	}

	public static C_TLActivityRechargeInfo S2C_Build_ActivityRechargeInfo(ActivityRechargeProto proto)
	{
		// Builds the recharge activity: mainId plus one C_TLRechargeItem per server item, built by
		// S2C_Build_ActivityRechargeItem.
		C_TLActivityRechargeInfo rechargeInfo = new C_TLActivityRechargeInfo();
		rechargeInfo.mainID = proto.mainId;
		rechargeInfo.itemList = new List<C_TLRechargeItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			rechargeInfo.itemList.Add(S2C_Build_ActivityRechargeItem(proto.items[i]));
		}
		
		return rechargeInfo;
	}

	public static C_TLRechargeItem S2C_Build_ActivityRechargeItem (ActivityRechargeItemProto proto)
	{
		// Progress is currentNum against maxNum. rewardGotten is copied from the server, and each
		// reward goes through S2C_Build_ActivityItem.
		C_TLRechargeItem rechargeItem = new C_TLRechargeItem();
		rechargeItem.id = proto.id;
		rechargeItem.endTime = proto.endTime;
		rechargeItem.currentNum = proto.currentNum;
		rechargeItem.maxNum = proto.maxNum;
		rechargeItem.reward = new List<C_ActivityItem>();
		for (int i = 0; i < proto.reward.Count; i++)
		{
			rechargeItem.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
		}
		rechargeItem.rewardGotten = proto.rewardGotten;
		rechargeItem.startTime = proto.startTime;
		
		return rechargeItem;
	}

	public static C_TLSecKillInfo S2C_Build_ActivitySecKillInfo (ActivitySeckillProto proto)
	{
		// The flash-sale activity is built from its mainId, its items and an overall start and end
		// time.
		C_TLSecKillInfo secKillInfo = new C_TLSecKillInfo();
		secKillInfo.mainID = proto.mainId;
		secKillInfo.itemList = new List<C_TLSecKillItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			secKillInfo.itemList.Add(S2C_Build_SecKillItem(proto.items[i]));
		}
		
		secKillInfo.startTime = proto.startTime;
		secKillInfo.endTime = proto.endTime;
		
		return secKillInfo;
	}

	public static C_TLSecKillItem S2C_Build_SecKillItem (ActivitySeckillItemProto proto)
	{
		C_TLSecKillItem secKillItem = new C_TLSecKillItem();
		secKillItem.id = proto.id;
		secKillItem.startTime = proto.startTime;
		secKillItem.endTime = proto.endTime;
		secKillItem.currentNum = proto.currentNum;
		secKillItem.maxNum = proto.maxNum;
		// As with exchange items, only target[0] is used. An empty target list throws, and extra
		// entries are dropped.
		secKillItem.target = S2C_Build_ActivityItem(proto.target[0]);
		secKillItem.provide = new List<C_ActivityItem>();
		for (int i = 0; i < proto.provide.Count; i++)
		{
			secKillItem.provide.Add(S2C_Build_ActivityItem(proto.provide[i]));
		}
		secKillItem.bought = proto.bought;
		
		secKillItem.singleStartTime = proto.singleStartTime;
		secKillItem.singleEndTime = proto.singleEndTime;
		
		return secKillItem;
	}

	public static C_TLActivityUpgradeInfo S2C_Build_ActivityUpgradeInfo (ActivityUpgradeProto proto)
	{
		// The upgrade activity follows the same mainId-plus-items pattern as the recharge
		// activity.
		C_TLActivityUpgradeInfo upgradeInfo = new C_TLActivityUpgradeInfo();
		upgradeInfo.mainID = proto.mainId;
		upgradeInfo.itemList = new List<C_TLActivityUpgradeItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			upgradeInfo.itemList.Add(S2C_Build_UpgradeItem(proto.items[i]));
		}
		
		return upgradeInfo;
	}

	public static C_TLActivityUpgradeItem S2C_Build_UpgradeItem (ActivityUpgradeItemProto proto)
	{
		// Uses the same field layout as the recharge item: progress counts, rewardGotten, start
		// and end times, and a reward list in server order.
		C_TLActivityUpgradeItem upgradeItem = new C_TLActivityUpgradeItem();
		upgradeItem.id = proto.id;
		upgradeItem.endTime = proto.endTime;
		upgradeItem.currentNum = proto.currentNum;
		upgradeItem.maxNum = proto.maxNum;
		upgradeItem.reward = new List<C_ActivityItem>();
		for (int i = 0; i < proto.reward.Count; i++)
		{
			upgradeItem.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
		}
		upgradeItem.rewardGotten = proto.rewardGotten;
		upgradeItem.startTime = proto.startTime;
		
		return upgradeItem;
	}

	public static C_TLActivitySpendInfo S2C_Build_ActivitySpendInfo (ActivitySpendProto proto)
	{
		// The spend activity keeps the same container shape, with items built by
		// S2C_Build_SpendItem.
		C_TLActivitySpendInfo spendInfo = new C_TLActivitySpendInfo();
		spendInfo.mainID = proto.mainId;
		spendInfo.itemList = new List<C_TLActivitySpendItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			spendInfo.itemList.Add(S2C_Build_SpendItem(proto.items[i]));
		}
		
		return spendInfo;
	}

	public static C_TLActivitySpendItem S2C_Build_SpendItem (ActivitySpendItemProto proto)
	{
		// Progress and reward mapping mirror S2C_Build_ActivityRechargeItem field for field.
		C_TLActivitySpendItem spendItem = new C_TLActivitySpendItem();
		spendItem.id = proto.id;
		spendItem.endTime = proto.endTime;
		spendItem.currentNum = proto.currentNum;
		spendItem.maxNum = proto.maxNum;
		spendItem.reward = new List<C_ActivityItem>();
		for (int i = 0; i < proto.reward.Count; i++)
		{
			spendItem.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
		}
		spendItem.rewardGotten = proto.rewardGotten;
		spendItem.startTime = proto.startTime;
		
		return spendItem;
	}

	public static C_TLActivityCubeInfo S2C_Build_ActivityCubeInfo (ActivityCubeProto proto)
	{
		C_TLActivityCubeInfo cubeInfo = new C_TLActivityCubeInfo();
		cubeInfo.relatedMainID = proto.drawTimes.mainId;//=============目前假定 抽奖活动后续依然无法被玩家开启或关闭（中途变动），固每项活动的mainID都是一致的，仅记录到第一个预览界面中
		// proto.drawTimes is read without a null check, so this builder needs that sub-message to
		// be present.
		cubeInfo.drawTimes = proto.drawTimes.drawTimes;
		cubeInfo.itemList = new List<C_TLActivityCubeItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			cubeInfo.itemList.Add(S2C_Build_CubeItem(proto.items[i]));
		}
		
		return cubeInfo;
	}

	public static C_TLActivityCubeItem S2C_Build_CubeItem (ActivityCubeItemProto proto)
	{
		// Copies the consume, lowest, highest and showLowest values unchanged. The server's
		// vipLimit becomes VIPLevelNeeded.
		C_TLActivityCubeItem cubeItem = new C_TLActivityCubeItem();
		cubeItem.id = proto.id;
		cubeItem.consume = proto.consume;
		cubeItem.lowest = proto.lowest;
		cubeItem.highest = proto.highest;
		cubeItem.showLowest = proto.showLowest;
		cubeItem.startTime = proto.startTime;
		cubeItem.endTime = proto.endTime;
		cubeItem.VIPLevelNeeded = proto.vipLimit;
		
		return cubeItem;
	}

	public static C_TLActivityLoginInfo S2C_Build_ActivityLoginInfo (ActivityLoginProto proto)
	{
		// The login activity builds its items with S2C_Build_LoginItem, after the same pattern as
		// the other timed activities.
		C_TLActivityLoginInfo loginInfo = new C_TLActivityLoginInfo();
		loginInfo.mainID = proto.mainId;
		loginInfo.itemList = new List<C_TLActivityLoginItem>();
		for (int i = 0; i < proto.items.Count; i++)
		{
			loginInfo.itemList.Add(S2C_Build_LoginItem(proto.items[i]));
		}
		
		return loginInfo;
	}

	public static C_TLActivityLoginItem S2C_Build_LoginItem (ActivityLoginItemProto proto)
	{
		// Progress, reward list and rewardGotten are mapped as in the other timed activity items.
		C_TLActivityLoginItem loginItem = new C_TLActivityLoginItem();
		loginItem.id = proto.id;
		loginItem.endTime = proto.endTime;
		loginItem.currentNum = proto.currentNum;
		loginItem.maxNum = proto.maxNum;
		loginItem.reward = new List<C_ActivityItem>();
		for (int i = 0; i < proto.reward.Count; i++)
		{
			loginItem.reward.Add(S2C_Build_ActivityItem(proto.reward[i]));
		}
		loginItem.rewardGotten = proto.rewardGotten;
		loginItem.startTime = proto.startTime;
		
		return loginItem;
	}

	public static C_TLActivityAltarInfo S2C_Build_ActivityAltarInfo (ActivityAltarProto proto)
	{
		// The altar container holds items only, with no mainId, unlike the other timed activities.
		C_TLActivityAltarInfo altarInfo = new C_TLActivityAltarInfo();
		altarInfo.itemList = new List<C_TLActivityAltarItem>();
		
		for (int i = 0; i < proto.items.Count; i++)
		{
			altarInfo.itemList.Add(S2C_Build_AltarItem(proto.items[i]));
		}
		
		return altarInfo;
	}

	public static C_TLActivityAltarItem S2C_Build_AltarItem (ActivityAltarItemProto proto)
	{
		// Keeps only the id, the begin and end times and rewardGotten. The server's beginTime
		// keeps its name here, unlike the startTime used elsewhere.
		C_TLActivityAltarItem altarItem = new C_TLActivityAltarItem();
		altarItem.id = proto.id;
		altarItem.beginTime = proto.beginTime;
		altarItem.endTime = proto.endTime;
		altarItem.rewardGotten = proto.rewardGotten;
		
		return altarItem;
	}

	public static C_ActivityItem S2C_Build_ActivityItem (ActivityItemProto proto)
	{
		// Shared conversion for activity rewards and goods. The server's dNum becomes num.
		return new C_ActivityItem()
		{
			type = proto.type,
			id = proto.id,
			num = proto.dNum,
		};
	}

	public static C_TLActivityAltarPrayResponse S2C_Build_ActivityPrayResponse (ActivityAltarResponseProto proto)
	{
		// rewardGotten is set to true no matter what the proto holds. Only the result, the boss
		// battle count and the diamond gain come from the server.
		return new C_TLActivityAltarPrayResponse()
			{
				result = proto.result,
				bossBattleTimes = proto.BossBattleTimes,
				getDiamond = proto.getDiamond,
				rewardGotten = true,
			};
	}

	public static C_TLActivityCubeResponse S2C_BuildActivityCubeResponse (ActivityCubeResponseProto proto)
	{
		// Converts the cube response: the result, the draw counts and the diamond count.
		C_TLActivityCubeResponse activityCubeResponse = new C_TLActivityCubeResponse();
		activityCubeResponse.result = proto.result;
		// Without drawTimes, relatedMainID and drawTimes keep their default values. diamondNum is
		// still copied below.
		if (proto.drawTimes != null)
		{
			activityCubeResponse.relatedMainID = proto.drawTimes.mainId;
			activityCubeResponse.drawTimes = proto.drawTimes.drawTimes;
		}
		activityCubeResponse.diamondNum = proto.diamondNum;
		
		return activityCubeResponse;
	}

	public static C_EnterActivityResponse S2C_BuildEnterActivityResponse (EnterActivityProto proto)
	{
		// Each activity summary goes through S2C_BuildEnterActivityDetail, in server order.
		C_EnterActivityResponse enterActivityResponse = new C_EnterActivityResponse();
		enterActivityResponse.activityDetailList = new List<C_EnterActivityDetail>();
		
		for (int i = 0; i < proto.activityInfo.Count; i++)
		{
			enterActivityResponse.activityDetailList.Add(S2C_BuildEnterActivityDetail(proto.activityInfo[i]));
		}
		
		return enterActivityResponse;
	}


    //活动公告
	public static C_ActivityAnnounceInfo S2C_BuildActivityAnnouncementResponse (ActivityAnnounceProto proto)
	{
		// mainId sits on the outer message, but the id, times and text come from proto.announce.
		// That sub-message must be present, since it is not checked for null.
		C_ActivityAnnounceInfo C_ActivityAnnounceInfo = new C_ActivityAnnounceInfo()
			{
				mainID = proto.mainId,
				ID = proto.announce.id,
				endTime = proto.announce.endTime,
				startTime = proto.announce.startTime,
				
				activityContent = proto.announce.activityRemark
			};
			
		return C_ActivityAnnounceInfo;
	}

	//一级预览界面数据
	public static C_EnterActivityDetail S2C_BuildEnterActivityDetail (EnterActivityDetailProto proto)
	{
		// The server's activityRemark becomes activityDescription. The other summary fields keep
		// their meaning under client names.
		C_EnterActivityDetail enterActivityDetail = new C_EnterActivityDetail()
		{
			mainID = proto.mainId,
			activityIcon = proto.activityIcon,
			activityTitle = proto.activityTitle,
			activityDescription = proto.activityRemark,
			activityType = proto.activityType
		};
		
		return enterActivityDetail;
	}










	public static C_MysteryCaveInfo S2C_Build_MysteryCaveInfo (MysteryCaveProto proto)
	{
		// A null proto returns an info object with default fields and nothing added to its lists.
		C_MysteryCaveInfo info = new C_MysteryCaveInfo();
		//怕proto 为空，加的判断
		if (proto == null)
		{
			return info;
		}
		info.turnRemain = proto.turnRemain;
		info.dayRemain = proto.dayRemain;

		// toolList and itemList are not allocated here, so they must exist on C_MysteryCaveInfo.
		// Tools go through S2C_Build_Tool and items through S2C_Build_ActivityItem.
		for (int i = 0; i < proto.tool.Count; i++)
		{
			info.toolList.Add(S2C_Build_Tool(proto.tool[i]));
		}

		for (int i = 0; i < proto.item.Count; i++)
		{
			info.itemList.Add(S2C_Build_ActivityItem(proto.item[i]));
		}
		info.advanceExp = proto.advanceExp;
		info.curLevel = proto.curLevel;
		info.countDown = proto.countDown;
		
		return info;
	}

	public static C_MysteryCaveResponse S2C_Build_MysteryCaveResponse (MysteryCaveResponseProto proto)
	{
		// Repeats the field mapping of S2C_Build_MysteryCaveInfo inline for the nested cave state.
		C_MysteryCaveResponse response = new C_MysteryCaveResponse();
		response.result = proto.result;
		
		response.mysteryCaveInfo = new C_MysteryCaveInfo();
		if (proto.mysteryCaveProto != null)
		{
			response.mysteryCaveInfo.turnRemain = proto.mysteryCaveProto.turnRemain;
			response.mysteryCaveInfo.dayRemain = proto.mysteryCaveProto.dayRemain;
			
			for (int i = 0; i < proto.mysteryCaveProto.tool.Count; i++)
			{
				response.mysteryCaveInfo.toolList.Add(S2C_Build_Tool(proto.mysteryCaveProto.tool[i]));
			}
			
			for (int i = 0; i < proto.mysteryCaveProto.item.Count; i++)
			{
				response.mysteryCaveInfo.itemList.Add(S2C_Build_ActivityItem(proto.mysteryCaveProto.item[i]));
			}
			response.mysteryCaveInfo.advanceExp = proto.mysteryCaveProto.advanceExp;
			response.mysteryCaveInfo.curLevel = proto.mysteryCaveProto.curLevel;
			response.mysteryCaveInfo.countDown = proto.mysteryCaveProto.countDown;
		}
		else
		{
			// This path differs from S2C_Build_MysteryCaveInfo, which returns an empty object for
			// null. Here the freshly created info is dropped, mysteryCaveInfo becomes null, and an
			// error is logged.
			response.mysteryCaveInfo = null;
			Debug.LogError("proto.mysteryCaveProto == null");
		}

		// The upgrade fields are copied whether or not the cave state was present. The server's
		// isCrit becomes isCritical.
		response.upgradeToolType = proto.upgradeToolType;
		response.isIncrease = proto.isIncrease;
		response.isCritical = proto.isCrit;
		response.increaseValue = proto.increaseValue;

		return response;
	}

	public static C_MysteryCaveGetItem S2C_Build_MysteryCaveGetItem (GetItemProto proto)
	{
		// The result of a cave item pickup, holding the gained item plus the cave counters. Tools
		// and item lists are not part of it.
		return new C_MysteryCaveGetItem()
			{
				result = proto.result,
				itemId = proto.itemId,
				itemtype = proto.itemtype,
				itemnum = proto.itemnum,

				turnRemain = proto.turnRemain,
				dayRemain = proto.dayRemain,
				advanceExp = proto.advanceExp,
				curLevel = proto.curLevel,

			};
	}

	//--------------------------------------------------------
	//魔石
	//--------------------------------------------------------
	public static C_MysteryStoneInfo S2C_Build_MysteryStoneInfo (MysteryStoneInfoProto proto)
	{
		C_MysteryStoneInfo info = new C_MysteryStoneInfo();
		
		// The inlay flag and the stack count come straight from the server.
		info.id = proto.id;
		info.level = proto.level;
		info.stoneID = proto.stoneId;
		info.isInLay = proto.isInlay;
		info.num = proto.num;
		// Rarity is not sent by the server. It is looked up in the item configuration using
		// stoneId, so the stone ID must exist there.
		ItemConfigManager.ItemConfig config = ItemConfigManager.GetItemConfig(proto.stoneId);
		
		info.stoneRarity = config.rarity;
		
		return info;
	}



	//操作
	public static C_OperationMysteryStoneResponse S2C_Build_OperateMysteryStone (OperationMysteryStoneResponseProto proto)
	{
		// The stone's state is converted with S2C_Build_MysteryStoneInfo. The server's originalNum
		// becomes mysteryStoneOreNum.
		return new C_OperationMysteryStoneResponse()
			{
				result = proto.result,
				mysteryStoneInfo = S2C_Build_MysteryStoneInfo(proto.msInfo),
				mysteryStoneOreNum = proto.originalNum,
			};
	}

	public static C_MysteryStoneOneBtnApartResultResponse S2C_Build_MysteryStoneOneBtnApartResult (oneKeyApartResponseProto proto)
	{
		// Every changed stone comes through a nested wrapper, msInfo.msInfo, and is converted in
		// order.
		C_MysteryStoneOneBtnApartResultResponse response = new C_MysteryStoneOneBtnApartResultResponse();

		response.result = proto.result;
		response.changeInfoList = new List<C_MysteryStoneInfo>();
		for (int i = 0; i < proto.msInfo.msInfo.Count; i++)
		{
			response.changeInfoList.Add(S2C_Build_MysteryStoneInfo(proto.msInfo.msInfo[i]));
		}
		// The remaining ore count and the number of stones taken apart are copied as they come.
		response.mysteryStoneOreNum = proto.originalNum;
		response.apartNum = proto.apartNum;
		
		return response;
	}

	public static C_SummonCainResponse S2C_Build_SummonCainResponse (SummonCainResponseProto proto)
	{
		// Each gamble master entry is converted by S2C_BuildGambleMasterInfo, keeping only its id
		// and unlock flag.
		C_SummonCainResponse  sCainResponse = new C_SummonCainResponse();

		sCainResponse.result = proto.result;
		sCainResponse.gambleStoneMasterInfoList = new List<C_GambleStoneMasterInfo>();
		
		for (int i = 0; i < proto.gsMaster.Count; i++)
		{
			sCainResponse.gambleStoneMasterInfoList.Add(S2C_BuildGambleMasterInfo(proto.gsMaster[i]));
		}
		
		return sCainResponse;
	}

	public static C_GambleStoneMasterInfo S2C_BuildGambleMasterInfo (GambleStoneMasterProto proto)
	{
		return new C_GambleStoneMasterInfo()
		{
			ID = proto.id,
			isUnlock = proto.isUnlock,
		};
	}

	public static C_GambleStoneResponse S2C_BuildGambleStoneResponse (GambleStoneResponseProto proto)
	{
		// A gamble response holds the rewards, a flag for unlocking the next master, the master
		// states grouped per step, and the one-key result type.
		C_GambleStoneResponse gStoneResponse = new C_GambleStoneResponse();

		gStoneResponse.result = proto.result;
		gStoneResponse.gamebleStoneRewardList = new List<C_GambleStoneReward>();

		for (int i = 0; i < proto.reward.Count; i++)
		{
			gStoneResponse.gamebleStoneRewardList.Add(S2C_BuildGambleStoneReward(proto.reward[i]));
		}
		gStoneResponse.isUnlockNext = proto.isUnlockNextMaster;
		

		// Keeps the nested grouping: each gsMaster group becomes its own inner list. For example,
		// two groups holding 3 and 4 masters give a list of two lists, sized 3 and 4.
		gStoneResponse.masterInfoListList = new List<List<C_GambleStoneMasterInfo>>();
		for (int i = 0; i < proto.gsMaster.Count; i++)
		{
			List<C_GambleStoneMasterInfo> _list = new List<C_GambleStoneMasterInfo>();
			for (int j = 0; j < proto.gsMaster[i].gsMaster.Count; j++)
			{
				_list.Add(S2C_BuildGambleMasterInfo(proto.gsMaster[i].gsMaster[j]));
			}
			
			gStoneResponse.masterInfoListList.Add(_list);
		}

		gStoneResponse.onekeyResultType = proto.onekeyResultType;
		
		return gStoneResponse;
	}

	public static C_GambleStoneReward S2C_BuildGambleStoneReward (GambleStoneRewardProto proto)
	{
		// A reward is either ore or a mystery stone, and an id of 0 counts as absent.
		C_GambleStoneReward gReward = new C_GambleStoneReward();
		
		// Ore takes precedence: if the stone essence is present with a nonzero id, the stone is
		// ignored. If neither is set, both fields keep their default values.
		if (proto.stoneEssence != null && proto.stoneEssence.id != 0)
		{
			gReward.mysteryStoneOreItem = S2C_Build_Item(proto.stoneEssence);
			gReward.mysteryStoneInfo = null;
		}
		else if (proto.ms != null && proto.ms.id != 0)
		{
			Debug.LogError("proto.ms.id = " + proto.ms.id.ToString() + 
				" proto.ms.id = " + proto.ms.stoneId.ToString());
				
			gReward.mysteryStoneOreItem = null;
			gReward.mysteryStoneInfo = S2C_Build_MysteryStoneInfo(proto.ms);
		}
		
		return gReward;
	}

	public static C_GambleStoneRefineResponse S2C_BuildGambleStoneRefineResponse (StoneComposeProto proto)
	{
		// Each refined stone in stoneInfo goes through S2C_Build_MysteryStoneInfo, in order, so
		// each one gets its rarity from the item configuration.
		C_GambleStoneRefineResponse gssRefineResponse = new C_GambleStoneRefineResponse();
		
		gssRefineResponse.result = proto.result;

		gssRefineResponse.msInfos = new List<C_MysteryStoneInfo>();
		foreach (MysteryStoneInfoProto msProto in proto.stoneInfo)
		{
			gssRefineResponse.msInfos.Add(S2C_Build_MysteryStoneInfo(msProto));
		}

		return gssRefineResponse;
	}
}
