/// <summary>
/// One enchant on a piece of equipment. ID is the enchant slot (1-based, 0 or less means the
/// slot holds nothing); type is the attribute code of BonusBattleInfo.AddAttributePercentageUP
/// and value the bonus as a fraction (0.05 is 5%).
/// </summary>
public class C_WeaponEnchantInfo
{
    public int ID;
    public int type;
    public float value;

    /// <summary>
    /// "攻击 +7.5%": the attribute's name, then the value as a percentage with one decimal.
    /// A type with no name of its own shows the enchant table's description.
    /// </summary>
    public string GetChineseString()
    {
        string valueString = " +" + (value * 100.0).ToString("f1") + "%";
        string attributeName = GetAttributeName(type);
        if (attributeName == null)
        {
            attributeName = EquipmentConfigManger.GetEquipmentEnchantConfig(type).description;
        }
        return attributeName + valueString;
    }

    static string GetAttributeName(int attributeType)
    {
        switch (attributeType)
        {
            case 1: return LSCManager.GetLS(LSInfo.生命);
            case 2: return LSCManager.GetLS(LSInfo.攻击);
            case 3: return LSCManager.GetLS(LSInfo.防御);
            case 4: return LSCManager.GetLS(LSInfo.暴击等级);
            case 5: return LSCManager.GetLS(LSInfo.暴击伤害);
            case 6: return LSCManager.GetLS(LSInfo.格挡等级);
            case 7: return LSCManager.GetLS(LSInfo.格挡减伤);
            case 8: return LSCManager.GetLS(LSInfo.秒伤);
            case 9: return LSCManager.GetLS(LSInfo.恢复);
            case 10: return LSCManager.GetLS(LSInfo.金钱掉落);
            case 11: return LSCManager.GetLS(LSInfo.经验获取);
            case 12: return LSCManager.GetLS(LSInfo.稀有掉落);
            case 13: return LSCManager.GetLS(LSInfo.探索速度);
            case 21: return LSCManager.GetLS(LSInfo.悬赏奖励);
        }
        return null;
    }
}
