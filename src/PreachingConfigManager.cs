/*
 * Loads three belief-related tables into static dictionaries keyed by ID and serves lookups from
 * them. Init reads the tables once through LoadPoto, and the Get methods log and return a default
 * object on a miss instead of throwing. Both construction types parse a ';'-separated cost string
 * into C_Item entries, and GetNextBeliefSpecialConstructionConfig searches the special
 * construction table for a higher level of the same type.
 */
using System.Collections.Generic;
using UnityEngine;

public class PreachingConfigManager : ProtoBase
{
    #region PublicMemberAndMethod
    
    public static Dictionary<int, BeliefConstructionConfig> beliefConstructionConfigDic = new Dictionary<int, BeliefConstructionConfig>();
    public static Dictionary<int, BeliefSpecialConstructionConfig> beliefSpecialConstructionConfigDic = new Dictionary<int, BeliefSpecialConstructionConfig>();
    public static Dictionary<int, BeliefEventConfig> beliefEventConfigDic = new Dictionary<int, BeliefEventConfig>();

    #endregion

    #region Initialization
    public PreachingConfigManager()
    {
    }

    /// <summary>
    /// Run once: Add throws ArgumentException on a key already in a dictionary, so a second call
    /// fails on the first row.
    /// </summary>
    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.BeliefConstructionConfig> beliefConstructionList = LoadPoto<m.BeliefConstructionConfig>("BeliefConstructionConfig");
        for (int index = 0; index < beliefConstructionList.Count; ++index)
        {
            m.BeliefConstructionConfig list = beliefConstructionList[index];
            BeliefConstructionConfig data = new BeliefConstructionConfig(list);
            beliefConstructionConfigDic.Add(data.ID, data);
        }

        List<m.BeliefSpecialConstructionConfig> beliefSpecialConstructionList = LoadPoto<m.BeliefSpecialConstructionConfig>("BeliefSpecialConstructionConfig");
        for (int index = 0; index < beliefSpecialConstructionList.Count; ++index)
        {
            m.BeliefSpecialConstructionConfig list = beliefSpecialConstructionList[index];
            BeliefSpecialConstructionConfig data = new BeliefSpecialConstructionConfig(list);
            beliefSpecialConstructionConfigDic.Add(data.ID, data);
        }

        List<m.BeliefEventConfig> beliefEventList = LoadPoto<m.BeliefEventConfig>("BeliefEventConfig");
        for (int index = 0; index < beliefEventList.Count; ++index)
        {
            m.BeliefEventConfig list = beliefEventList[index];
            BeliefEventConfig data = new BeliefEventConfig(list);
            beliefEventConfigDic.Add(data.ID, data);
        }




    }


    #endregion

    #region PublicMethod And Class

    public class BeliefConstructionConfig
    {
        public int ID;
        public string structureName;
        public string structureDescription;
        public string icon;
        public int structureRank;
        public int structureLevel;
        public int beliefPtProvided;
        public List<C_Item> buildingCostItemList = new List<C_Item>();

        public BeliefConstructionConfig(m.BeliefConstructionConfig s)
        {
            this.ID = s.ID;
            this.structureName = s.StructureName;
            this.structureDescription = s.StructureDescription;
            this.icon = s.Icon;
            this.structureRank = s.StructureRank;
            this.structureLevel = s.StructureLevel;
            this.beliefPtProvided = s.BeliefProvided;
            this.buildingCostItemList = new List<C_Item>();

            // One C_Item is built for each ';'-separated segment of BuildingCost, so a cost string
            // with one ';' gives two items, kept in the string's order.
            string[] stringArrys = s.BuildingCost.Split(';');
            for(int i = 0; i < stringArrys.Length; i++)
            {
                this.buildingCostItemList.Add(new C_Item(stringArrys[i]));
            }

        }

        /// <summary>
        /// ID -1 marks the not-found result of GetBeliefConstructionConfig; its cost list is the
        /// empty list from the field initializer.
        /// </summary>
        public BeliefConstructionConfig()
        {
            this.ID = -1;
        }
    }

    public class BeliefSpecialConstructionConfig
    {
        public int ID;
        public string constructionName;
        public string constructionDescription;
        public string icon;
        public int constructionType;
        public int constructionLevel;
        public List<C_Item> buildingCostItemList = new List<C_Item>();

        public BeliefSpecialConstructionConfig(m.BeliefSpecialConstructionConfig s)
        {
            this.ID = s.ID;
            this.constructionName = s.StructureName;
            this.constructionDescription = s.StructureDescription;
            this.icon = s.Icon;
            this.constructionType = s.StructureType;
            this.constructionLevel = s.StructureLevel;

            string[] stringArrys = s.BuildingCost.Split(';');
            buildingCostItemList = new List<C_Item>();
            for (int i = 0; i < stringArrys.Length; i++)
            {
                this.buildingCostItemList.Add(new C_Item(stringArrys[i]));
            }
            
        }

        /// <summary>
        /// Not-found result, with ID -1, an empty icon and an empty cost list;
        /// GetNextBeliefSpecialConstructionConfig also returns it when no higher level exists.
        /// </summary>
        public BeliefSpecialConstructionConfig()
        {
            ID = -1;
            icon = string.Empty;
        }
    }

    public class BeliefEventConfig
    {
        public int ID;
        public string description;
        public int eventType;
        public int eventValue;

        public BeliefEventConfig(m.BeliefEventConfig s)
        {
            ID = s.ID;
            description = s.Description;
            eventType = s.EventType;
            eventValue = s.EventValue;
        }
        public BeliefEventConfig()
        {
        }
    }


    #endregion

    #region HelpMethod

    public static BeliefConstructionConfig GetBeliefConstructionConfig(int ID)
    {
        if (beliefConstructionConfigDic.ContainsKey(ID))
        {
            return beliefConstructionConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetBeliefConstructionConfig failed ID = " + ID.ToString());
            return new BeliefConstructionConfig();
        }
    }

    public static BeliefSpecialConstructionConfig GetBeliefSpecialConstructionConfig(int ID)
    {
        if (beliefSpecialConstructionConfigDic.ContainsKey(ID))
        {
            return beliefSpecialConstructionConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetBeliefSpecialConstructionConfig failed ID = " + ID.ToString());
            return new BeliefSpecialConstructionConfig();
        }
    }

    /// <summary>
    /// Returns the first entry, in dictionary enumeration order, with the same constructionType and
    /// a strictly greater constructionLevel, so it is the immediate next level only when lower
    /// levels of that type enumerate first. Example: from type 2 level 1 with rows at levels 2 and
    /// 3, whichever of those enumerates first is returned.
    /// </summary>
    public static BeliefSpecialConstructionConfig GetNextBeliefSpecialConstructionConfig(int ID)
    {
        // An unknown ID yields the default with type 0 and level 0, so the search then matches any
        // type-0 row above level 0.
        BeliefSpecialConstructionConfig currentConfig = GetBeliefSpecialConstructionConfig(ID);

        foreach(var kvp in beliefSpecialConstructionConfigDic)
        {
            if(kvp.Value.constructionType == currentConfig.constructionType && kvp.Value.constructionLevel > currentConfig.constructionLevel)
            {
                return kvp.Value;
            }
        }

        return new BeliefSpecialConstructionConfig();
    }

    public static BeliefEventConfig GetBeliefEventConfig(int ID)
    {
        if (beliefEventConfigDic.ContainsKey(ID))
        {
            return beliefEventConfigDic[ID];
        }
        else
        {
            Debug.LogError("GetBeliefEventConfig failed ID = " + ID.ToString());
            return new BeliefEventConfig();
        }
    }
    #endregion

}
