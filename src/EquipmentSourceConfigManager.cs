/*
 * Loads the "EquipmentSourceConfig" table into a static dictionary keyed by each row's ID, holding
 * a name, icons and how-to-get text. Init must run before GetEquipmentSource. For an unknown type,
 * GetEquipmentSource logs an error and returns an instance whose fields are all null.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentSourceConfigManager : ProtoBase
{

    public class EquipmentSourceConfig
    {
        public int equipmentType;
        public string equipmentName;
        public string equipmentIcon;
        public string equipmentIconInTips;
        public string itemHowToGetItString;

        public EquipmentSourceConfig(m.EquipmentSourceConfig s)
        {
            // The row's ID is stored as the equipment type, which also serves as the dictionary
            // key.
            equipmentType = s.ID;
            equipmentName = s.Name;
            equipmentIcon = s.Icon;
            equipmentIconInTips = s.TipsIcon;
            itemHowToGetItString = s.HowToGetIt;
        }

        public EquipmentSourceConfig()
        {

        }

    }

    public static Dictionary<int, EquipmentSourceConfig> equipmentSourceConfigDic = new Dictionary<int, EquipmentSourceConfig>();

    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.EquipmentSourceConfig> tmpList = LoadPoto<m.EquipmentSourceConfig>("EquipmentSourceConfig");

        for (int i = 0; i < tmpList.Count; ++i)
        {

            m.EquipmentSourceConfig tmpEquipmentSourceConfigModel = tmpList[i];

            EquipmentSourceConfig tmpEquipmentSource = new EquipmentSourceConfig(tmpEquipmentSourceConfigModel);

            // Dictionary.Add throws on a repeated ID, so the table must not repeat IDs and Init
            // must run only once.
            equipmentSourceConfigDic.Add(tmpEquipmentSource.equipmentType, tmpEquipmentSource);
        }
    }

    public static EquipmentSourceConfig GetEquipmentSource(int targetEquipmentType)
    {
        if (equipmentSourceConfigDic.ContainsKey(targetEquipmentType))
        {
            return equipmentSourceConfigDic[targetEquipmentType];
        }
        else
        {
            Debug.LogError("GetEquipmentSource failed targetEquipmentType = " + targetEquipmentType);

            return new EquipmentSourceConfig();
        }
    }
}
