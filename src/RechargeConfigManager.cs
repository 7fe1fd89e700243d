/*
 * Loads the VIP, recharge, month-card and consume tables through LoadPoto into static dictionaries
 * and answers lookups against them. Init runs ReadData, which wraps each loaded row in a nested
 * class, adds it under its key, and records the highest VIP level seen in topVIPLevel. Every
 * getter reads those shared dictionaries, so Init must run first. The VIP getters fall back to the
 * top level or to a blank config when a level is missing. The GetHigher... helpers scan upward to
 * find the first VIP level that grants more purchases than a given count.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class RechargeConfigManager : ProtoBase {
    /// <summary>
    /// Stays at -1 until ReadData loads a VIP row. After that it holds the largest vipLevel loaded,
    /// and the getters use it as both the scan limit and the fallback key.
    /// </summary>
    public static int topVIPLevel = -1;
    /// <summary>
    /// Keyed by vipLevel; filled once by ReadData and read by every VIP getter below.
    /// </summary>
    public static Dictionary <int, VipConfig> vipConfigDic = new Dictionary <int, VipConfig>();
    public static Dictionary <int, RechargeConfig> rechargeConfigDic = new Dictionary <int, RechargeConfig>();
	public static Dictionary <int, MonthCardConfig> monthCardConfigDic = new Dictionary <int, MonthCardConfig>();
	/// <summary>
	/// Keyed by consumeTimes, so each row holds the prices for one purchase count.
	/// </summary>
	public static Dictionary<int,ConsumeConfig> consumeConfigDic = new Dictionary<int, ConsumeConfig>();
	/// <summary>
	/// Client-side copy of one VIP row. The parameterless constructor leaves every limit at zero
	/// and the description null; GetVipConfig returns such a blank object for a level it cannot
	/// place.
	/// </summary>
	public class VipConfig
	{
		public int vipLevel;
		public int vipExp;
		public string description;
		public int ruleForceUpgradeTimes;                 // 符文一键强化
		public float stoneRefineCriticalRate;               // 秘宝一键洗练暴击几率修正
		public int buyRebornStoneTimes;                 // 购买定魂石上限
		public int buyArenaTimes;                       // 购买美人殿挑战次数
		public int buySingleBossTimes;                  // 购买G·BOSS次数
		public int buyStaminaTimes;                     // 购买体力次数
		public int buyGoblinsTreasuresTimes;            // 购买妖精宝箱次数
		public int buySecretPlaceTimes;                 // 购买幻想战镜次数
		public int buyGrandSecretTimes;                 // 购买怪梦入侵次数
		public int buyMineTimes;                  // 购买天空矿山次数
		public int paiedSmashPotTimes;                  // 火锅扫荡次数
		public int goldDropRateUp;						// GOLD掉落加成 (百分制)
		public int expDropRateUp;						// EXP掉落加成  (百分制)
		public int MFUp;								// MF掉落加成	(百分制)
		public int mysteryStoneBagCapacity; // 神秘领域次数
        public int buyDiceTimes;                        // 购买骰子次数
        public int buyControlledDiceTimes;              // 购买控制骰子次数
        public int wishTimes;                               // 购买许愿次数
        public int buyPeakArenaTimes;                       // 购买王座挑战次数

		public VipConfig(m.VipConfig s)
		{
			vipLevel = s.VipLevel;
			vipExp = s.VipExp;
			description = s.Description;
			ruleForceUpgradeTimes = s.RuleForceUpgradeTimes;
			stoneRefineCriticalRate = s.StoneRefineCriticalRate;
			buyRebornStoneTimes = s.BuyRebornStoneTimes;
			buyArenaTimes = s.BuyArenaTimes;
			buySingleBossTimes = s.BuySingleBossTimes;
			buyStaminaTimes = s.BuyStaminaTimes;
			buyGoblinsTreasuresTimes = s.BuyGoblinsTreasuresTimes;
			buySecretPlaceTimes = s.BuySecretPlaceTimes;
			buyGrandSecretTimes = s.BuyGriftTimes;
			buyMineTimes = s.BuyMineTimes;
			paiedSmashPotTimes = s.PaiedSmashPotTimes;
			// The three drop bonuses arrive as fractions and are stored as whole percents. For
			// example, 0.25 becomes 25, and 0.257 also becomes 25 because the int cast truncates.
			goldDropRateUp = (int)(s.goldDropRateUp*100.0f);
			expDropRateUp = (int)(s.expDropRateUp*100.0f);
			MFUp = (int)(s.MFUp*100.0f);
			mysteryStoneBagCapacity = s.MyateryStoneBagCapacity;
            buyDiceTimes = s.BuyDiceTimes;
            buyControlledDiceTimes = s.BuyControlledDiceTimes;
 			wishTimes = s.WishTimes;
            buyPeakArenaTimes = s.BuyPeakArenaTimes;
		}
	    public VipConfig(){}
	}

    /// <summary>
    /// One purchasable recharge item. ReadData keeps only rows whose showInClient is true, keyed by
    /// ID.
    /// </summary>
    public class RechargeConfig
	{		
		public int id;
		public int id_ios;
		public int price;
		public string name;
		public string description;
		public string descriptionForFirstCharge;
		public int getCryStal;
		public int vipExp;
		public string mark;
		/// <summary>
		/// The true default matters only for objects built with the parameterless constructor,
		/// because the table constructor overwrites it.
		/// </summary>
		public bool showInClient = true;

		public RechargeConfig(m.RechargeConfig s)
		{						
			id = s.ID;
			price = s.Price;
			name = s.Name;
			description = s.Description;
			descriptionForFirstCharge = s.DescriptionForFirstCharge;
			getCryStal = s.GetCryStal;
			vipExp = s.VipExp;
			mark = s.Mark;
			showInClient = s.ShowInClient;			
		}
        public RechargeConfig(){}
	}

	public class MonthCardConfig
	{
		public int id;
        public string name;
		public int price;
		public int rewardRightNow;
		public int dailyReward;
		public int getDays;

		public MonthCardConfig(m.MonthCardConfig s)
		{						
			id = s.ID;
            // The display name comes from the table's Remark field.
            name = s.Remark;
			price = s.Price;
			rewardRightNow = s.RewardRightNow;
			dailyReward = s.DailyReward;
			getDays = s.GetDays;
		}
        public MonthCardConfig(){}
	}

	/// <summary>
	/// Prices for one purchase count. consumeTimes becomes the dictionary key, and the other fields
	/// are copied from table fields whose names differ slightly.
	/// </summary>
	public class ConsumeConfig
	{
        public int consumeTimes;
        public int buySingleBossConsume;
        public int buyStaminaConsume;
        public int arenaConsume;
        public int secretPlaceConsume;
        public int ladderConsume;
        public int goblinsTreasuresConsume;
        public int mineConsume;
        public int wantedBossConsume;
        public int wishConsume;
        public int buyRebornStoneConsume;
        public int guildBossConsume;
        public int fruitPrice;
        public int buyDicePrice;
        public int buyControlledDicePrice;
        public int peakArenaConsume;

		public ConsumeConfig(m.ConsumeConfig s)
		{
            consumeTimes = s.ConsumeTimes;
            buySingleBossConsume = s.BuySingleBossTimesConsume;
            buyStaminaConsume = s.BuyStaminaConsume;
            arenaConsume = s.ArenaConsume;
            secretPlaceConsume = s.SecretPlaceConsume;
            ladderConsume = s.LadderConsume;
            goblinsTreasuresConsume = s.GoblinsTreasuresConsume;
            mineConsume = s.MineConsume;
            wantedBossConsume = s.WantedConsume;
            wishConsume = s.WishConsume;
            buyRebornStoneConsume = s.RebornStoneConsume;
            guildBossConsume = s.BuyGuildBossConsume;
            fruitPrice = s.FruitPrice;
            buyDicePrice = s.DicePrice;
            buyControlledDicePrice = s.ControlledDicePrice;
            peakArenaConsume = s.PeakArenaConsume;
		}
	    public ConsumeConfig(){}
	}
    //////////////////////////////////////////////////// VIP
    public static void Init()
    {
        // Must run once before any getter. Nothing clears the static dictionaries, so a second
        // call hits Dictionary.Add with keys already present and throws.
        ReadData();
    }

    static void ReadData()
    {
        // Add throws on a duplicate vipLevel, so the table must hold one row per level.
        List<m.VipConfig> configs = LoadPoto<m.VipConfig>("VipConfig");

        for (int i = 0; i < configs.Count; ++i)
        {
            var pair = configs[i];

            var data = new VipConfig(pair);

            vipConfigDic.Add(data.vipLevel, data);
            // Because this keeps a running maximum, rows may arrive in any order: levels loaded as
            // 3, 0, 7 leave topVIPLevel at 7.
            if (data.vipLevel > topVIPLevel)
                topVIPLevel = data.vipLevel;
        }


        var configs1 = LoadPoto<m.RechargeConfig>("RechargeConfig");
        for (int i = 0; i < configs1.Count; ++i)
        {
            var pair = configs1[i];

            var data = new RechargeConfig(pair);

            // Hidden rows never enter the dictionary, so later lookups by their ID find nothing.
            if (data.showInClient)
                rechargeConfigDic.Add(pair.ID, data);
        }

        var configs2 = LoadPoto<m.MonthCardConfig>("MonthCardConfig");
        for (int i = 0; i < configs2.Count; ++i)
        {
            var pair = configs2[i];

            var data = new MonthCardConfig(pair);
            monthCardConfigDic.Add(pair.ID, data);
        }

        var configs3 = LoadPoto<m.ConsumeConfig>("ConsumeConfig");
        for (int i = 0; i < configs3.Count; ++i)
        {
            var pair = configs3[i];

            var data = new ConsumeConfig(pair);
            // Rows are keyed by purchase count rather than by an ID, so two rows with the same
            // count make Add throw.
            consumeConfigDic.Add(data.consumeTimes,data);
        }
    }

    /// <summary>
    /// An exact match wins. A level above the top, such as 20 when topVIPLevel is 15, gets the
    /// level-15 row. Anything else, such as a negative level or a gap in the table, logs an error
    /// and returns a blank VipConfig with every limit at zero. If no VIP rows were loaded, any
    /// level of 0 or more reaches the second branch with key -1, and the lookup throws.
    /// </summary>
    public static VipConfig GetVipConfig(int vipLevel)
    {
        if (vipConfigDic.ContainsKey(vipLevel))
            return vipConfigDic[vipLevel];

        else if (vipLevel > topVIPLevel)
            return vipConfigDic[topVIPLevel];

        else
        {
            Debug.LogError("GetVipConfig failed VipLevel = " + vipLevel.ToString());
            return new VipConfig();
        }
    }
  
    /// <summary>
    /// Unlike GetVipConfig, every missing level, including negative ones, maps to the top row
    /// without logging. It throws only when no top row exists.
    /// </summary>
    public static VipConfig GetVipConfigOrTopVIP(int vipLevel)
    {
        if (vipConfigDic.ContainsKey(vipLevel))
            return vipConfigDic[vipLevel];
        else
            return vipConfigDic[topVIPLevel];
    }

    /// <summary>
    /// Throws KeyNotFoundException if no VIP row has been loaded, since topVIPLevel is then -1.
    /// </summary>
    public static VipConfig GetTopVIPConfig()
    {
        return vipConfigDic[topVIPLevel];
    }

    //////////////////////////////////////////////////// VIP Model
    public static int GetHigherBuyStaminaTimesVIPConfigLevel(int inputTimes)
    {
        // Scans levels 0 to topVIPLevel in ascending order and returns the lowest level whose
        // stamina purchase cap is strictly above inputTimes. With caps 1, 2, 4 at levels 0, 1, 2
        // and inputTimes 2, it returns 2. It returns -1 when no level exceeds the input. The
        // indexer assumes every level in that range has a row, so a gap throws. The next eight
        // methods repeat this scan, each on a different cap.
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyStaminaTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherSingleBuyBossTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buySingleBossTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyArenaTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyArenaTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyGoblinTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyGoblinsTreasuresTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuySecretPlaceTimsVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buySecretPlaceTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyGrandSecretTimsVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyGrandSecretTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyWishTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].wishTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyRebornStoneVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].buyRebornStoneTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyRuleTimesVIPConfigLevel(int inputTimes)
    {
        for (int i = 0; i <= topVIPLevel; i++)
        {
            if (vipConfigDic[i].ruleForceUpgradeTimes > inputTimes)
                return i;
        }

        return -1;
    }

    public static int GetHigherBuyDiceTimesVIPConfigLevel(int inputTimes)
    {
        // Walks the dictionary's entries in enumeration order instead of counting levels. A gap in
        // the levels therefore does not throw, but the returned key is the first match in that
        // order rather than a guaranteed lowest level.
        foreach (var item in vipConfigDic)
        {
            if (item.Value.buyDiceTimes > inputTimes)
                return item.Key;
        }

        return -1;
    }

    /// <summary>
    /// Same enumeration-order scan as the dice version, applied to the controlled-dice cap.
    /// </summary>
    public static int GetHigherBuyControlledDiceTimesVIPConfigLevel(int inputTimes)
    {
        foreach (var item in vipConfigDic)
        {
            if (item.Value.buyControlledDiceTimes > inputTimes)
                return item.Key;
        }

        return -1;
    }

    /// <summary>
    /// Returns a VIP level fixed in code rather than derived from the VIP table, so changing it
    /// means editing this method.
    /// </summary>
    public static int GetOneBtnGambleStoneLevel()
    {        
        return 4;
    }

	/// <summary>
	/// Also a fixed level; vipConfigDic is not consulted.
	/// </summary>
	public static int GetSummonCainConfigLevel()
	{
		return 9;
	}

    //////////////////////////////////////////////////// ConsumeConfig
    public static ConsumeConfig GetConsumeConfig(int consumeTimes)
    {
        // Counts past the table's end reach the fallback below. The last row's prices then apply
        // to every further purchase, and each such call logs an error.
        if (consumeConfigDic.ContainsKey(consumeTimes))
            return consumeConfigDic[consumeTimes];

        Debug.LogError("GetVipConfig failed ConsumeTimes = " + consumeTimes.ToString());
        // The fallback looks up the highest key and throws if the table is empty. With
        // keys 1..5, it returns the row for 5.
        return consumeConfigDic[consumeConfigDic.Keys.Max()];
    }




    //王座Vip
    public static int GetNextPeakBuyTimesRaiseVipLevel(int vipLevel)
    {
        // Starts from the current level's peak arena cap. A level above the top reads the top row
        // through GetVipConfig, the loop then never runs, and the method returns -1.
        int num = GetVipConfig(vipLevel).buyPeakArenaTimes;
        for (int i = vipLevel + 1; i <= topVIPLevel; i++)
        {
            // Returns the first higher level whose cap is strictly larger: with caps 2, 2, 3 at
            // levels 3, 4, 5, level 3 gives 5. A gap inside the range reads a blank config with a
            // zero cap and logs an error, so that level is skipped rather than matched.
            if (GetVipConfig(i).buyPeakArenaTimes > num)
                return i;
        }

        return -1;
    }
}
