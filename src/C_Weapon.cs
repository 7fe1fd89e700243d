using System.Collections.Generic;

/// <summary>
/// A piece of equipment the player owns. The server fields come from WeaponProto; equipmentType,
/// name and setInfoList are copied from the equipment table; the can*/have* flags are set by
/// SasayakiSystem for the red marks.
/// </summary>
public class C_Weapon
{
    public int ItemID;
    public int LV;
    public bool Equipped;
    public int rank;
    public int raise;      //星级
    public int awakeLevel; //觉醒等级

    //宝石槽(inlay1-4)与神秘石(inlay5,6)
    public List<int> gemSlotList = new List<int>();
    public int mysteryStoneID1;
    public int mysteryStoneID2;
    public C_WeaponAbility gemAbility;

    public int equipmentType;
    public string name;
    public List<EquipmentConfigManger.EquipmentSetInfo> setInfoList = new List<EquipmentConfigManger.EquipmentSetInfo>();
    public List<C_WeaponEnchantInfo> enchantInfoList = new List<C_WeaponEnchantInfo>();
    public C_AlchemyAttribute alchemyAttribute;

    //-1 未装备 0 主角身上 1 随从身上
    public int equipmentPositionInfo = -1;

    //红点
    public bool haveGemToInsert;
    public bool canRaise;
    public bool canAwake;

    public bool needToShowWarningMark
    {
        get { return haveGemToInsert || canRaise || canAwake; }
    }

    /// <summary>
    /// The enchant in slot slotNo (1-based). An empty slot gives a blank enchant whose ID is 0.
    /// </summary>
    public C_WeaponEnchantInfo GetEnchantInfo(int slotNo)
    {
        for (int i = 0; i < enchantInfoList.Count; i++)
        {
            if (enchantInfoList[i] != null && enchantInfoList[i].ID == slotNo)
            {
                return enchantInfoList[i];
            }
        }
        return new C_WeaponEnchantInfo();
    }

    /// <summary>
    /// Peak-arena bonus of the awake powers this equipment has reached (the first awakeLevel
    /// entries of its awakePowerIDList). type: 1 AR, 2 DR, 3 HR, 4 ER, 5 CR, 6 WR, 7 GP, 8 SR,
    /// 9 damage %, 10 HP %; any other type gives 0.
    /// </summary>
    public long GetPeakAwakeValue(int type)
    {
        EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(ItemID);
        double total = 0;
        for (int i = 0; i < awakeLevel && i < config.awakePowerIDList.Count; i++)
        {
            total += GetPeakAwakeValueOfPower(AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]), type);
        }
        return (long)total;
    }

    /// <summary>
    /// The peak-arena bonus of one awake power for a type of GetPeakAwakeValue; C_Retinue adds up its own
    /// powers with it too.
    /// </summary>
    internal static double GetPeakAwakeValueOfPower(AwakePowerConfigManager.AwakePowerConfig power, int type)
    {
        switch (type)
        {
            case 1: return power.PeakARNumUp;
            case 2: return power.PeakDRNumUp;
            case 3: return power.PeakHRNumUp;
            case 4: return power.PeakERNumUp;
            case 5: return power.PeakCRNumUp;
            case 6: return power.PeakWRNumUp;
            case 7: return power.PeakGPNumUp;
            case 8: return power.PeakSRNumUp;
            case 9: return power.PeakSelfDamagePercentageUp;
            case 10: return power.PeakSelfHPPercentageUp;
        }
        return 0;
    }

    /// <summary>
    /// Makes this weapon a copy of source. Lists, gems and enchants are copied, so changing the
    /// copy leaves source alone; table rows and the alchemy attribute are shared.
    /// </summary>
    public void Copy(C_Weapon source)
    {
        ItemID = source.ItemID;
        LV = source.LV;
        Equipped = source.Equipped;
        rank = source.rank;
        raise = source.raise;
        awakeLevel = source.awakeLevel;

        gemSlotList = new List<int>(source.gemSlotList);
        mysteryStoneID1 = source.mysteryStoneID1;
        mysteryStoneID2 = source.mysteryStoneID2;
        gemAbility = null;
        if (source.gemAbility != null)
        {
            gemAbility = new C_WeaponAbility();
            gemAbility.Copy(source.gemAbility);
        }

        equipmentType = source.equipmentType;
        name = source.name;
        setInfoList = new List<EquipmentConfigManger.EquipmentSetInfo>(source.setInfoList);
        enchantInfoList = new List<C_WeaponEnchantInfo>();
        for (int i = 0; i < source.enchantInfoList.Count; i++)
        {
            C_WeaponEnchantInfo enchant = source.enchantInfoList[i];
            enchantInfoList.Add(enchant == null ? null : new C_WeaponEnchantInfo() { ID = enchant.ID, type = enchant.type, value = enchant.value });
        }
        alchemyAttribute = source.alchemyAttribute;

        equipmentPositionInfo = source.equipmentPositionInfo;
        haveGemToInsert = source.haveGemToInsert;
        canRaise = source.canRaise;
        canAwake = source.canAwake;
    }
}
