using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The mystery cave's rewards: the items each level of the cave may give (the goodsconfig table),
/// kept by level in table order.
/// </summary>
public class MysteryCaveConfigManager : ProtoBase
{
    public static Dictionary<int, List<MysteryCaveGoodsConfig>> mysteryCaveGoodsConfigDic = new Dictionary<int, List<MysteryCaveGoodsConfig>>();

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
        public int previewID;
        public int level;       //洞穴层数
        public int itemType;
        public int itemID;
        public int itemNum;

        public MysteryCaveGoodsConfig(m.goodsconfig s)
        {
            previewID = s.PreviewID;
            level = s.Level;
            itemType = s.ItemType;
            itemID = s.ItemID;
            itemNum = s.ItemNum;
        }
    }
}
