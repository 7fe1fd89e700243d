/*
 * Loads difficulty rows from the "DifficultyConfig" table into a static dictionary keyed by ID.
 * Each raw row becomes a DifficultyConfig, and its drop, relic and reward strings are parsed once,
 * at load. Init must run before GetDifficultyConfig. ReceiveNewData later replaces rows by ID. For
 * an unknown ID, GetDifficultyConfig logs an error and returns an empty instance.
 */
using System.Collections.Generic;

public class DifficultyConfigManager : ProtoBase {	

    public class DifficultyConfig
    {	
        public int ID;

        public List<C_Item> runeDropItemList = new List<C_Item>();

        public int monsterLevelBonous;

        public double monsterHPMultiplier;

        public double monsterAbilityMultiplier;

        public double monsterCriticalParryRateMultiplier;

        public double monsterHPMultiplier_DMode;

        public double monsterAbilityMultiplier_DMode;

        public double monsterCriticalParryRateMultiplier_DMode;

        public double goldMultiplier;

        public int relicDropRate;

        public List<string> relicDropInfoList;

        public C_Item runeEnergyDrop;

        public C_Item starNumReward1;

        public C_Item starNumReward2;

        public C_Item starNumReward3;

        /// <summary>
        /// The row constructor always fills eight lists, with index 0 holding DropGroupID1 and
        /// index 7 holding DropGroupID8. When built by the parameterless constructor, the list
        /// stays empty.
        /// </summary>
        public List<List<C_Item>> dropGroupIDListList = new List<List<C_Item>>();

        public List<C_Item> dropItemList_DMode = new List<C_Item>();

        public DifficultyConfig(m.DifficultyConfig s)
        {
            ID = s.ID;
            monsterLevelBonous = s.MonsterLevelBonous;
            monsterHPMultiplier = s.MonsterHpMultiplier;
            monsterAbilityMultiplier = s.MonsterAbilityMultiplier;
            monsterCriticalParryRateMultiplier = s.MonsterCriticalParryRateMultiplier;
            monsterHPMultiplier_DMode = s.MonsterHpMultiplierDMode;
            monsterAbilityMultiplier_DMode = s.MonsterAbilityMultiplierDMode;
            monsterCriticalParryRateMultiplier_DMode = s.MonsterCriticalParryRateMultiplierDMode;
            goldMultiplier = s.GoldMultiplier;

            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID1));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID2));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID3));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID4));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID5));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID6));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID7));
            dropGroupIDListList.Add(TranslateConfigToDropGroupIDList(s.DropGroupID8));

            // The D-mode drop string is flattened into this single list rather than added as a
            // ninth group.
            dropItemList_DMode.AddRange(TranslateConfigToDropGroupIDList(s.DropGroupIDd));

            relicDropRate = s.RelicDropRate;

            relicDropInfoList = new List<string>();
            // Empty pieces, such as one left by a trailing ';', are dropped, so "a;b;" yields two
            // entries.
            string[] tmpRelicDropInfos = s.RelicDropInfo.Split(';');
            foreach (string tmpRelicDropInfo in tmpRelicDropInfos)
            {
                if (!string.IsNullOrEmpty(tmpRelicDropInfo))
                {
                    relicDropInfoList.Add(tmpRelicDropInfo);
                }
            }
            // The item ID and type are fixed here; only the quantity comes from the row.
            runeEnergyDrop = new C_Item();
            runeEnergyDrop.ItemID = 13;
            runeEnergyDrop.type = 5; 
            runeEnergyDrop.Num = s.RuneEnergyDrop;
            // An empty reward string leaves the reward null, so readers must check for null before
            // using a star reward.
            if (s.StarNumReward1 != string.Empty)
            {
                starNumReward1 = new C_Item(s.StarNumReward1);
            }
            else
            {
                starNumReward1 = null;
            }
            if (s.StarNumReward2 != string.Empty)
            {
                starNumReward2 = new C_Item(s.StarNumReward2);
            }
            else
            {
                starNumReward2 = null;
            }
            if (s.StarNumReward3 != string.Empty)
            {
                starNumReward3 = new C_Item(s.StarNumReward3);
            }
        }
            
        /// <summary>
        /// Used as the result for unknown IDs. The lists are empty, and relicDropInfoList,
        /// runeEnergyDrop and the star rewards stay null.
        /// </summary>
        public DifficultyConfig()
        {


        }

        /// <summary>
        /// Parses ';'-separated "type:itemID" pairs into items of quantity 1 and skips pairs whose
        /// item ID is 0. For example, "2:1001;2:0" gives one item of type 2 and ID 1001. An empty
        /// string gives an empty list. A part without ':' or with non-numeric text throws from the
        /// index or from Convert.ToInt32.
        /// </summary>
        private List<C_Item> TranslateConfigToDropGroupIDList(string inputDropGroupIDString)
        {
            List<C_Item> tmpDropGroupIDList = new List<C_Item>();
            if (inputDropGroupIDString != string.Empty)
            {
                string[] tmpStringArray = inputDropGroupIDString.Split(';');
                for (int i =0;i<tmpStringArray.Length;++i)
                {
                    int tmpType = System.Convert.ToInt32(tmpStringArray[i].Split(':')[0]);
                    int tmpItemID = System.Convert.ToInt32(tmpStringArray[i].Split(':')[1]);
                    if (tmpItemID != 0)
                    {
                        C_Item tmpItem = new C_Item();
                        tmpItem.type = tmpType;
                        tmpItem.ItemID = tmpItemID;
                        tmpItem.Num = 1;
                        tmpDropGroupIDList.Add(tmpItem);
                    }
                }
            }
            return tmpDropGroupIDList;
        }
    }

	/// <summary>
	/// Shared by all callers. ReadData fills it and ReceiveNewData patches it.
	/// </summary>
	public static Dictionary<int,DifficultyConfig> difficultyConfigDic = new Dictionary<int, DifficultyConfig>();

    private void Start()
    {
    }
		
	public static void Init(){
				
		ReadData();
	}

	
	/// <summary>
	/// Dictionary.Add throws on a repeated ID, so the table must not repeat IDs and Init must run
	/// only once.
	/// </summary>
	static void ReadData(){

        List<m.DifficultyConfig> tmpList = LoadPoto<m.DifficultyConfig>("DifficultyConfig");

        for (int i = 0; i < tmpList.Count; ++i)
        {

            m.DifficultyConfig tmpDifficultyConfigModel = tmpList[i];

            DifficultyConfig tmpDifficultyConfig = new DifficultyConfig(tmpDifficultyConfigModel);

            difficultyConfigDic.Add(tmpDifficultyConfig.ID, tmpDifficultyConfig);
        }
	}

    public static DifficultyConfig GetDifficultyConfig(int ID)
    {
        if (difficultyConfigDic.ContainsKey(ID))
        {
            return difficultyConfigDic[ID];
        }
        else
        {
            UnityEngine.Debug.LogError("GetDifficultyConfig failed ID = " + ID);

            // The returned instance is not stored, so each miss builds a fresh empty config.
            return new DifficultyConfig();
        }
    }

    /// <summary>
    /// Every incoming ID is removed before any are added, so an ID already present is replaced. The
    /// same ID twice within one batch still makes the second Add throw. A null array leaves the
    /// dictionary unchanged.
    /// </summary>
    public static void ReceiveNewData(m.DifficultyConfig[] difficultyConfig)
    {
        if (difficultyConfig != null)
        {
            for (int i = 0; i < difficultyConfig.Length; ++i)
            {
                m.DifficultyConfig tmpDifficultyConfig = difficultyConfig[i];
                if (difficultyConfigDic.ContainsKey(tmpDifficultyConfig.ID))
                {
                    difficultyConfigDic.Remove(tmpDifficultyConfig.ID);
                }
            }
            for (int i = 0; i < difficultyConfig.Length; ++i)
            {
                DifficultyConfig tmpDifficultyConfig = new DifficultyConfig(difficultyConfig[i]);
                difficultyConfigDic.Add(tmpDifficultyConfig.ID, tmpDifficultyConfig);
            }
        }
    }
}
