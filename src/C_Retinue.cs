using System.Collections.Generic;

/// <summary>
/// A retinue the player owns. The server fields come from RetinueProto; retinueType and
/// retinueSetInfoList are copied from the retinue table. relatedFormationID and
/// retinuePositionInfo are worked out on the client from the formations, and the can*/have*
/// flags are set by SasayakiSystem for the red marks.
/// </summary>
public class C_Retinue
{
    /// <summary>
    /// Rune slots of a retinue, as many as RetinueConfig.runeSlots holds.
    /// </summary>
    public const int RuneSlotCount = 4;

    public int ItemID;
    public int LV;
    public int Exp;
    public int rank;
    public int raise;            //星级
    public int awakeLevel;       //职业进阶等级
    public int specialWeaponID;  //专属装备
    public int specialRetinueID; //绝灵搭配的随从

    //已镶嵌的灵诀, 每个槽位一个物品ID, 0 为空
    public List<int> runeInSlotList = new List<int>(new int[RuneSlotCount]);
    public C_WeaponAbility runeAbility;
    public C_GodHoodsInfo godHoodsInfo;
    //遗物槽位(1-6)上的遗物实例ID, 0 为空
    public List<int> relicList = new List<int>();

    public int retinueType;
    public List<RetinueConfigManger.RetinueSetInfo> retinueSetInfoList = new List<RetinueConfigManger.RetinueSetInfo>();

    //所在编队槽位, -1 未上阵
    public int relatedFormationID = -1;
    //-1 未上阵 0 主栏位 1 副栏位 2 作为绝灵随从
    public int retinuePositionInfo = -1;
    //是否作为其他随从的绝灵随从
    public bool isSpecialRetinueInOtherRetinue;
    public long peakBattlePower;

    //红点
    public bool haveRuneToInsert;
    public bool canRaise;
    public bool canAwake;

    public bool needToShowWarningMark
    {
        get { return haveRuneToInsert || canRaise || canAwake; }
    }

    /// <summary>
    /// Sum of the peak passive skills this retinue has unlocked at its rank whose attributeType is
    /// the given one (12 hit rate, 13 dodge rate, 101 HP %, 102 damage %, 103 flat HP, 104 flat
    /// attack, ...).
    /// </summary>
    public long GetPassiveSkillValue(int attributeType)
    {
        long total = 0;
        RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(ItemID);
        if (config.peakPassiveSkills == null)
        {
            return total;
        }
        for (int i = 0; i < config.peakPassiveSkills.Length; i++)
        {
            PeakConfigManager.PeakPassiveSkillConfig skill = PeakConfigManager.GetTheRetinueCurrentPeakPSkillConfig(config.peakPassiveSkills[i], rank);
            if (skill != null && skill.attributeType == attributeType)
            {
                total += skill.attributeValue;
            }
        }
        return total;
    }

    /// <summary>
    /// Peak-arena bonus of the awake powers this retinue has reached (the first awakeLevel
    /// entries of its awakePowerIDList). type: 1 AR, 2 DR, 3 HR, 4 ER, 5 CR, 6 WR, 7 GP, 8 SR,
    /// 9 damage %, 10 HP %; any other type gives 0.
    /// </summary>
    public long GetPeakAwakeValue(int type)
    {
        RetinueConfigManger.RetinueConfig config = RetinueConfigManger.GetRetinueConfig(ItemID);
        double total = 0;
        for (int i = 0; i < awakeLevel && i < config.awakePowerIDList.Count; i++)
        {
            total += C_Weapon.GetPeakAwakeValueOfPower(AwakePowerConfigManager.GetAwakePowerConfig(config.awakePowerIDList[i]), type);
        }
        return (long)total;
    }

    /// <summary>
    /// Peak-arena bonus of the relics this retinue wears, for the same types as
    /// GetPeakAwakeValue: each relic's level row for its rank and level (per-mill rows of types
    /// 9 and 10 turned into percent), its random attributes of that type (value * multiplies),
    /// and the two-piece effect of every set worn at least twice.
    /// </summary>
    public double GetPeakRelicValue(int type)
    {
        double total = 0;
        List<C_Relic> relics = GetWornRelics();
        for (int i = 0; i < relics.Count; i++)
        {
            C_Relic relic = relics[i];
            RelicConfigManager.RelicLevelConfig levelConfig = RelicConfigManager.GetRelicLevelConfig(relic.rank, relic.lv);
            switch (type)
            {
                case 1: total += levelConfig.PeakARNumUp; break;
                case 2: total += levelConfig.PeakDRNumUp; break;
                case 3: total += levelConfig.PeakHRNumUp; break;
                case 4: total += levelConfig.PeakERNumUp; break;
                case 5: total += levelConfig.PeakCRNumUp; break;
                case 6: total += levelConfig.PeakWRNumUp; break;
                case 7: total += levelConfig.PeakGPNumUp; break;
                case 8: total += levelConfig.PeakSRNumUp; break;
                case 9: total += levelConfig.PeakSelfDamagePerMillUp / 10.0; break;
                case 10: total += levelConfig.PeakSelfHPPerMillUp / 10.0; break;
            }
            for (int j = 0; j < relic.attributeList.Count; j++)
            {
                if (relic.attributeList[j].type == type)
                {
                    total += relic.attributeList[j].value * relic.attributeList[j].multiplies;
                }
            }
        }

        foreach (KeyValuePair<int, int> set in GetRelicSetDic())
        {
            if (set.Value >= 2)
            {
                RelicConfigManager.RelicConfig setConfig = RelicConfigManager.GetRelicByType(set.Key);
                if (setConfig.set2EffectType == type)
                {
                    total += setConfig.set2EffectValue;
                }
            }
        }
        return total;
    }

    /// <summary>
    /// How many worn relics belong to each set: relic type -> count.
    /// </summary>
    public Dictionary<int, int> GetRelicSetDic()
    {
        Dictionary<int, int> setDic = new Dictionary<int, int>();
        List<C_Relic> relics = GetWornRelics();
        for (int i = 0; i < relics.Count; i++)
        {
            int setType = relics[i].type;
            if (setDic.ContainsKey(setType))
            {
                setDic[setType]++;
            }
            else
            {
                setDic.Add(setType, 1);
            }
        }
        return setDic;
    }

    /// <summary>
    /// The random attributes of all worn relics, one entry per attribute type, in the order the
    /// types are first met. Each entry holds the summed amount in value with multiplies 1.
    /// </summary>
    public List<C_RelicAttribute> getTotalRelicAttributeList()
    {
        List<C_RelicAttribute> totalList = new List<C_RelicAttribute>();
        Dictionary<int, C_RelicAttribute> byType = new Dictionary<int, C_RelicAttribute>();
        List<C_Relic> relics = GetWornRelics();
        for (int i = 0; i < relics.Count; i++)
        {
            for (int j = 0; j < relics[i].attributeList.Count; j++)
            {
                C_RelicAttribute attribute = relics[i].attributeList[j];
                C_RelicAttribute total;
                if (!byType.TryGetValue(attribute.type, out total))
                {
                    total = new C_RelicAttribute() { type = attribute.type, value = 0, multiplies = 1 };
                    byType.Add(attribute.type, total);
                    totalList.Add(total);
                }
                total.value += attribute.value * attribute.multiplies;
            }
        }
        return totalList;
    }

    /// <summary>
    /// Makes this retinue a copy of source. Lists and the rune ability are copied, so changing
    /// the copy leaves source alone; table rows and godHoodsInfo are shared.
    /// </summary>
    public void Copy(C_Retinue source)
    {
        ItemID = source.ItemID;
        LV = source.LV;
        Exp = source.Exp;
        rank = source.rank;
        raise = source.raise;
        awakeLevel = source.awakeLevel;
        specialWeaponID = source.specialWeaponID;
        specialRetinueID = source.specialRetinueID;

        runeInSlotList = new List<int>(source.runeInSlotList);
        runeAbility = null;
        if (source.runeAbility != null)
        {
            runeAbility = new C_WeaponAbility();
            runeAbility.Copy(source.runeAbility);
        }
        godHoodsInfo = source.godHoodsInfo;
        relicList = new List<int>(source.relicList);

        retinueType = source.retinueType;
        retinueSetInfoList = new List<RetinueConfigManger.RetinueSetInfo>(source.retinueSetInfoList);

        relatedFormationID = source.relatedFormationID;
        retinuePositionInfo = source.retinuePositionInfo;
        isSpecialRetinueInOtherRetinue = source.isSpecialRetinueInOtherRetinue;
        peakBattlePower = source.peakBattlePower;

        haveRuneToInsert = source.haveRuneToInsert;
        canRaise = source.canRaise;
        canAwake = source.canAwake;
    }

    /// <summary>
    /// The relics in relicList that the player's relic package holds.
    /// </summary>
    List<C_Relic> GetWornRelics()
    {
        List<C_Relic> relics = new List<C_Relic>();
        for (int i = 0; i < relicList.Count; i++)
        {
            if (relicList[i] <= 0)
            {
                continue;
            }
            C_Relic relic = GameData.Instance.playerInfo.GetRelic(relicList[i]);
            if (relic != null)
            {
                relics.Add(relic);
            }
        }
        return relics;
    }
}
