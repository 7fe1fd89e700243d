/*
 * Loads the prefix table into a static dictionary keyed by ID, serves lookups that fall back to a
 * neutral ProfixConfig, and merges server-sent rows through ReceiveNewData.
 */
using System.Collections.Generic;
using UnityEngine;

public class ProfixConfigManager : ProtoBase
{
    public static Dictionary<int, ProfixConfig> profixConfigDic = new Dictionary<int, ProfixConfig>();

    public ProfixConfigManager()
    {
    }

    private void Start()
    {
    }


    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        // Dictionary.Add throws on a repeated ID, so Init must run only once and the table must
        // hold unique IDs.
        List<m.ProfixConfig> profixConfigList = LoadPoto<m.ProfixConfig>("ProfixConfig");
        for (int index = 0; index < profixConfigList.Count; ++index)
        {
            m.ProfixConfig profixConfigProto = profixConfigList[index];
            ProfixConfig data = new ProfixConfig(profixConfigProto);
            profixConfigDic.Add(data.ID, data);
        }

    }

    public static ProfixConfig GetProfixConfig(int ID)
    {
        if(profixConfigDic.ContainsKey(ID))
        {
            return profixConfigDic[ID];
        }
        else
        {
            // IDs 0 and -1 return the neutral default without logging; any other missing ID logs
            // an error first.
            if(ID == 0 || ID == -1)
            {
                return new ProfixConfig();
            }
            Debug.LogError("GetProfixConfig failed ID = " + ID.ToString());
            return new ProfixConfig();
        }
    }

    /// <summary>
    /// remove first
    /// </summary>
    /// <param name="prefixConfig"></param>
    public static void ReceiveNewData(m.ProfixConfig[] prefixConfig)
    {
        // A null array changes nothing. All incoming IDs are removed before any are added, so a
        // row replaces the stored one and other IDs stay, while a repeated ID inside the array
        // makes the second Add throw.
        if (prefixConfig != null)
        {
            for (int i = 0; i < prefixConfig.Length; i++)
            {
                m.ProfixConfig pb_config = prefixConfig[i];
                if (profixConfigDic.ContainsKey(pb_config.ID))
                {
                    profixConfigDic.Remove(pb_config.ID);
                }
            }

            //add data
            for (int i = 0; i < prefixConfig.Length; i++)
            {
                ProfixConfig data = new ProfixConfig(prefixConfig[i]);
                profixConfigDic.Add(data.ID, data);
            }

        }
    }




    public class ProfixConfig
    {
        public int ID;
        public int prefixRarity;
        public string name;
        public string alternativePrefabName = string.Empty;
        public float prefixHPMultiplier;
        public float prefixDamageMultiplier;
        public float prefixSpeedMultiplier;
        public float prefixCriticalRateMultiplier;
        public int prefixExtraCriticalDamage;
        public float prefixParryRateMultiplier;
        public float prefixExtraParryDamage;

        public List<int> extraSkillIDList = new List<int>();

        public ProfixConfig(m.ProfixConfig s)
        {
            this.ID = s.ID;
            this.prefixRarity = s.PrefixRarity;
            this.name = s.Name;
            this.alternativePrefabName = s.AlternativePrefab;
            this.prefixHPMultiplier = s.PrefixHPMultiplier;
            this.prefixDamageMultiplier = s.PrefixDamageAttackMultiplier;
            this.prefixSpeedMultiplier = s.PrefixSpeedMultiplier;
            this.prefixCriticalRateMultiplier = s.PrefixCriticalRateMultiplier;
            this.prefixExtraCriticalDamage = s.PrefixExtraCriticalDamage;
            this.prefixParryRateMultiplier = s.PrefixParryRate;
            this.prefixExtraParryDamage = s.PrefixParryDamage;

            this.extraSkillIDList = new List<int>();
            string extraSkillIDStr = s.ExtraSkillID;
            // ExtraSkillID is a ';'-separated list of integers, so "101;102" gives [101, 102];
            // Convert.ToInt32 throws FormatException on a non-numeric segment, and string.Empty
            // leaves the list empty.
            if(extraSkillIDStr != string.Empty)
            {
                string[] strings = extraSkillIDStr.Split(';');
                for(int i = 0; i < strings.Length; i++)
                {
                    this.extraSkillIDList.Add(System.Convert.ToInt32(strings[i]));
                }

            }
        }

        /// <summary>
        /// Neutral prefix: every multiplier is 1 and every extra is 0; the skill list and
        /// alternative prefab name keep their field initializers.
        /// </summary>
        public ProfixConfig()
        {
            this.ID = 0;
            this.prefixRarity = 0;
            this.name = string.Empty;
            this.prefixHPMultiplier = 1;
            this.prefixDamageMultiplier = 1;
            this.prefixSpeedMultiplier = 1;
            this.prefixCriticalRateMultiplier = 1;
            this.prefixExtraCriticalDamage = 0;
            this.prefixParryRateMultiplier = 1;
            this.prefixExtraParryDamage = 0;
        }
    }

}
