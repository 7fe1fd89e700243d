using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The mystery cave's rewards: the items each level of the cave may give (the goodsconfig table),
/// kept by level in table order; and the experience each level needs (the MysteryCaveLevelConfig table).
/// </summary>
public class MysteryCaveConfigManager : ProtoBase
{
    public static Dictionary<int, List<MysteryCaveGoodsConfig>> mysteryCaveGoodsConfigDic = new Dictionary<int, List<MysteryCaveGoodsConfig>>();
    public static Dictionary<int, MysteryCaveLevelConfig> mysteryCaveLevelConfigDic = new Dictionary<int, MysteryCaveLevelConfig>();

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.goodsconfig> source = LoadPoto<m.goodsconfig>("goodsconfig");
        for (int i = 0; i < source.Count; i++)
        {
            MysteryCaveGoodsConfig config = new MysteryCaveGoodsConfig(source[i]);
            List<MysteryCaveGoodsConfig> levelGoods;
            if (!mysteryCaveGoodsConfigDic.TryGetValue(config.level, out levelGoods))
            {
                levelGoods = new List<MysteryCaveGoodsConfig>();
                mysteryCaveGoodsConfigDic.Add(config.level, levelGoods);
            }
            levelGoods.Add(config);
        }

        List<m.MysteryCaveLevelConfig> levelSource = LoadPoto<m.MysteryCaveLevelConfig>("MysteryCaveLevelConfig");
        for (int i = 0; i < levelSource.Count; i++)
        {
            MysteryCaveLevelConfig config = new MysteryCaveLevelConfig(levelSource[i]);
            mysteryCaveLevelConfigDic[config.level] = config;
        }
    }

    /// <summary>
    /// The row of the given cave level; a level the table lacks is logged and gives an empty row
    /// (needing 0), as the other managers' lookups do.
    /// </summary>
    public static MysteryCaveLevelConfig GetMysteryCaveLevelConfig(int level)
    {
        MysteryCaveLevelConfig config;
        if (mysteryCaveLevelConfigDic.TryGetValue(level, out config))
        {
            return config;
        }
        Debug.LogError("GetMysteryCaveLevelConfig failed level = " + level);
        return new MysteryCaveLevelConfig();
    }

    /// <summary>
    /// The items the given level may give, as new items; a level with no rewards gives an empty
    /// list.
    /// </summary>
    public static List<C_Item> GetMysteryCaveGoodsRewardItemByCurLevel(int level)
    {
        List<C_Item> result = new List<C_Item>();
        List<MysteryCaveGoodsConfig> levelGoods;
        if (mysteryCaveGoodsConfigDic.TryGetValue(level, out levelGoods))
        {
            for (int i = 0; i < levelGoods.Count; i++)
            {
                C_Item item = new C_Item();
                item.ItemID = levelGoods[i].itemID;
                item.Num = levelGoods[i].itemNum;
                item.type = levelGoods[i].itemType;
                result.Add(item);
            }
        }
        return result;
    }

    public class MysteryCaveGoodsConfig
    {
        public int level;       //洞穴层数
        public int itemType;
        public int itemID;
        public int itemNum;

        public MysteryCaveGoodsConfig(m.goodsconfig s)
        {
            level = s.Level;
            itemType = s.ItemType;
            itemID = s.ItemID;
            itemNum = s.ItemNum;
        }
    }

    public class MysteryCaveLevelConfig
    {
        public int level;
        public double value;    //此层所需的探险经验

        public MysteryCaveLevelConfig()
        {
        }

        public MysteryCaveLevelConfig(m.MysteryCaveLevelConfig s)
        {
            level = s.Level;
            value = s.Value;
        }
    }
}
