/*
 * Loads black market goods keyed by ID and a refresh cost table keyed by consumeTimes. It then
 * answers four questions: the goods for an ID, the cost of a given refresh, the number of free
 * refreshes and the refresh limit for a VIP level. The cost methods read the last cost row as
 * blackMarketCostConfigDic[Count], so they need the cost table keyed 1, 2, … Count, with
 * consumeTimes equal to the key. An empty cost table makes that lookup throw. The cost lookup
 * calls the VIP method with level 20 to get the highest allowed refresh.
 */
using UnityEngine;
using System.Collections.Generic;

public class BlackMarketConfigManager : ProtoBase
{
    public static Dictionary<int, BlackMarketConfig> blackMarketConfigDic = new Dictionary<int, BlackMarketConfig>();
    public static Dictionary<int, BlackMarketCostConfig> blackMarketCostConfigDic = new Dictionary<int, BlackMarketCostConfig>();
    public BlackMarketConfigManager()
    {
    }

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.BlackMarketConfig> source = LoadPoto<m.BlackMarketConfig>("BlackMarketConfig");
        for (int i = 0; i < source.Count; i++)
        {
            m.BlackMarketConfig serverConfig = source[i];
            BlackMarketConfig config = new BlackMarketConfig(serverConfig);
            blackMarketConfigDic.Add(config.ID, config);
        }

        List<m.BlackMarketCostConfig> source2 = LoadPoto<m.BlackMarketCostConfig>("BlackMarketCostConfig");
        for (int i = 0; i < source2.Count; i++)
        {
            m.BlackMarketCostConfig serverConfig = source2[i];
            BlackMarketCostConfig config = new BlackMarketCostConfig(serverConfig);
            blackMarketCostConfigDic.Add(config.consumeTimes, config);
        }
    }
    //黑市商品
    public static BlackMarketConfig GetBlackMarketConfig(int ID)
    {
        if (blackMarketConfigDic.ContainsKey(ID))
        {
            return blackMarketConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetBlackMarketConfig failed ID = " + ID);
            return new BlackMarketConfig();
        }
    }

    //消耗
    public static int GetBlackMarketCostConfig(int consumeTimes)
    {
        int cost = 0;
        if (consumeTimes <= blackMarketCostConfigDic[blackMarketCostConfigDic.Count].consumeTimes)
        {
            if (blackMarketCostConfigDic.ContainsKey(consumeTimes))
            {
                cost = blackMarketCostConfigDic[consumeTimes].consume;
            }
            else
            {
                Debug.LogError("GetBlackMarketCostConfig ConsumeTimes = " + consumeTimes);
                cost = 0;
            }
        }
        else if (consumeTimes <= GetBlackMarketRefreshTimesByVipLevel(20))
        {
            cost = blackMarketCostConfigDic[blackMarketCostConfigDic.Count].consume;
        }
        else
        {
            Debug.LogError("GetBlackMarketCostConfig ConsumeTimes = " + consumeTimes);
            cost = 0;
        }
        return cost;
    }

    //免费刷新次数
    public static int GetBlackMarketFreeHitPotTimes()
    {
        int times = 0;
        for (int i = 1; i <= blackMarketCostConfigDic.Count; i++)
        {
            if (blackMarketCostConfigDic[i].consume == 0)
            {
                times++;
            }
            else
            {
                break;
            }
        }
        return times;
    }

    //Vip刷新次数
    public static int GetBlackMarketRefreshTimesByVipLevel(int vipLevel)
    {
        int times = 0;
        if (vipLevel < 0 || vipLevel > 20)
        {
            Debug.LogError("GetBlackMarketRefreshTimesByVipLevel fail vipLevel = " + vipLevel);
            return times;
        }
        if (vipLevel >= 0 && vipLevel < blackMarketCostConfigDic[blackMarketCostConfigDic.Count].viplevel)
        {
            // For example, take rows 1..5 at VIP 0, 0, 1, 1, 2. VIP 0 matches row 2, whose next
            // row is VIP 1, giving 3 − 1 = 2. VIP 1 reaches row 4, which is Count − 1, giving 4. A
            // VIP level that matches no row yields 0.
            for (int i = 1; i < blackMarketCostConfigDic.Count; i++)
            {
                if (vipLevel == blackMarketCostConfigDic[i].viplevel)
                {
                    if (blackMarketCostConfigDic.Count - 1 == i)
                    {
                        times = blackMarketCostConfigDic[i].consumeTimes;
                    }
                    else if(blackMarketCostConfigDic[i + 1].viplevel != vipLevel)
                    {
                        times = blackMarketCostConfigDic[i + 1].consumeTimes - 1;
                    }
                }
            }
        }
        else
        {
            times = (vipLevel - blackMarketCostConfigDic[blackMarketCostConfigDic.Count].viplevel) * 4 + blackMarketCostConfigDic[blackMarketCostConfigDic.Count].consumeTimes;
        }
        return times;
    }
    
    public class BlackMarketConfig
    {
        public int ID;

        public C_Item item;

        public int itemLevel;

        public int probabilityPercentage;

        public BlackMarketConfig(m.BlackMarketConfig s)
        {
            ID = s.ID;
            item = new C_Item();
            // Item is a colon-separated type:ItemID:Num triple. Fewer than three parts, or a part
            // that is not a number, makes construction throw.
            item.type = int.Parse(s.Item.Split(':')[0]);
            item.ItemID = int.Parse(s.Item.Split(':')[1]);
            item.Num = int.Parse(s.Item.Split(':')[2]);
            itemLevel = s.ItemLevel;
            probabilityPercentage = s.ProbabilityPercentage;
        }

        public BlackMarketConfig()
        {

        }
    }

    public class BlackMarketCostConfig
    {
        public int consumeTimes;

        public int consume;

        public int viplevel;

        public BlackMarketCostConfig(m.BlackMarketCostConfig s)
        {
            consumeTimes = s.ConsumeTimes;
            consume = s.Consume;
            viplevel = s.VIPlevel;
        }

        public BlackMarketCostConfig()
        {

        }
    }
}
