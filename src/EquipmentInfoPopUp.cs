/*
 * Fills and shows a pop-up with full details for one weapon. ApplyInfo gathers the values from the
 * equipment config, the bonus calculation and player data. It writes the name, power, shard count,
 * type, base and alchemy stats, peak attributes, set bonuses and an optional awake-skill section,
 * and fills the enchant slots. It then plays the open animation and registers the pop-up with the
 * pop-up manager. Close starts the close animation. OnCloseAnimationFinished hides the object and
 * deregisters it, pairing with the registration made in ApplyInfo.
 */
using System;
using UnityEngine;
using System.Numerics;
using Vector3 = UnityEngine.Vector3;


public class EquipmentInfoPopUp : UIBasePopUpPanel
{
    public UILabel equipmentNameLabel;
    public UILabel equipmentBattlePowerLabel;
    public GeneralEquipment theGeneralEquipment;
    public UILabel equipmentTypeLabel;
    public UILabel aptitudeLabel;
    public UILabel equipmentAttibuteLabel;
    //追加巅峰属性
    public UILabel equipmentAttibuteLabel_Peak;
    public UILabel setLabel;
    public UITable equipmentAttibuteTable;
    public UILabel recentCrackNumInfoLabel;
    public UILabel recentCrackNumLabel;
    public EquipmentInfoPopUpEnchantAttributePropRoot theEnchantPropRoot;

    public UILabel extraInfoLabel;

    public UIScrollView theScrollView;

    /// <summary>
    /// The object is activated first so that the labels and animation work on a live object. Every
    /// section is rebuilt on each call.
    /// </summary>
    public void ApplyInfo(C_Weapon targetEquipment)
    {
        gameObject.SetActive(true);
        EquipmentConfigManger.EquipmentConfig config =
            EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);

        #region 属性面板

        BonusBattleInfo bonusInfo =
            BattleLogic.CalculateSingleEquipmentBonus(targetEquipment,false);

        equipmentNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank,
            config.name, targetEquipment.awakeLevel);

        equipmentBattlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(bonusInfo.battlePower);

        recentCrackNumInfoLabel.text = LSCManager.GetLS(LSInfo.拥有碎片);
        // Shows how many shards the player owns, using the item ID in the config's crackID.
        recentCrackNumLabel.text = GameData.Instance.playerInfo.GetItemNum(config.crackID).ToString();

        theGeneralEquipment.ApplyInfo(targetEquipment);

        //Attribute
        if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_FIRSTWEAPON)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.武器);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_RING)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.戒指);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_NECKLACE)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.项链);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_GLOVES)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.手套);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_SECONDWEAPON)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.副手);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_ARMOUR)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.护甲);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_PANTS)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.裤子);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_SHOES)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.鞋子);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_HAT)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.帽子);
        }
        else if (targetEquipment.equipmentType == HelperTools.WEAPON_TYPE_SHOULDER)
        {
            equipmentTypeLabel.text = LSCManager.GetLS(LSInfo.肩甲);
        }

      
        string attributeString = bonusInfo.GetChineseStringForEquipmentInfo();


        string tempString = string.Empty;
        // Each stat line appears when either the base config value or the alchemy bonus is
        // positive. The base value uses the first colour, and a positive alchemy bonus adds a
        // green "+n" suffix. For example, base HP 100 with alchemy 20 gives the HP label, ": 100",
        // then "[00FF00]+20" and a newline.
        if (config.HP > 0 || targetEquipment.alchemyAttribute.HP > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.生命) + ": " + config.HP +
                          "[-]" + (targetEquipment.alchemyAttribute.HP > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.HP) : string.Empty)
                          + "\n";
        }
        if (config.damage > 0 || targetEquipment.alchemyAttribute.damageATK > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.攻击) + ": " + config.damage +
                          "[-]" + (targetEquipment.alchemyAttribute.damageATK > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.damageATK) : string.Empty) 
                          + "\n";

        }
        if (config.damageReduction > 0 || targetEquipment.alchemyAttribute.damageReduction > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.防御) + ": " + config.damageReduction +
                          "[-]" + (targetEquipment.alchemyAttribute.damageReduction > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.damageReduction) : string.Empty) 
                          + "\n";
        }
        if (config.criticalRate > 0 || targetEquipment.alchemyAttribute.criticalRate > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.暴击等级) + ": " + config.criticalRate +
                           "[-]" + (targetEquipment.alchemyAttribute.criticalRate > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.criticalRate) : string.Empty) 
                           + "\n";
        }
        if (config.criticalDamage > 0 || targetEquipment.alchemyAttribute.criticalDamage > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.暴击伤害) + ": " + config.criticalDamage +
                           "[-]" + (targetEquipment.alchemyAttribute.criticalDamage > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.criticalDamage) : string.Empty) 
                           + "\n";
        }

        if (config.parryRate > 0 || targetEquipment.alchemyAttribute.parryRate > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.格挡等级) + ": " + config.parryRate +
                           "[-]" + (targetEquipment.alchemyAttribute.parryRate > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.parryRate) : string.Empty) 
                           + "\n";
        }
        if (config.parryDamage > 0 || targetEquipment.alchemyAttribute.parryDamage > 0)
        {
            tempString += "[ffd995]" + LSCManager.GetLS(LSInfo.格挡减伤) + ": " + config.parryDamage +
                          "[-]" + (targetEquipment.alchemyAttribute.parryDamage > 0 ? ("[00FF00]+" + targetEquipment.alchemyAttribute.parryDamage) : string.Empty) 
                          + "\n";
        }
        aptitudeLabel.text = tempString;

        attributeString += string.Format("{0}（{1}）\n\n", LSCManager.GetLS(LSInfo.主要属性), LSCManager.GetLS(LSInfo.巅峰));
        // Peak attributes are queried by index 1 to 8. Only positive totals are listed, each
        // followed by a blank line.
        for (int i = 1; i <= 8; i++)
        {
            long value = GameData.Instance.playerInfo.GetSingleWeaponTotalAttribute(targetEquipment, i);
            if (value > 0)
            {
                attributeString += string.Format("[2d87d5]·  {0} +{1}[-]\n\n", HelperTools.GetPeak8AttributesName(i), value);
            }
        }
        equipmentAttibuteLabel.text = attributeString;
        #endregion

        #region 套装属性

        EquipmentConfigManger.EquipmentRankConfig rankConfig = EquipmentConfigManger.GetEquipmentRankConfig(targetEquipment.rank);
        Debug.Log("targetEquipment.rank:" + targetEquipment.rank);
        Debug.Log("config.rarityColorID:" + rankConfig.rarityColorID);

        string setString = string.Empty;

        for (int i = 0; i < targetEquipment.setInfoList.Count; i++)
        {
            // The last set entry gets no trailing " \n", so the label does not end with an empty
            // line.
            if (i == targetEquipment.setInfoList.Count - 1)
            {
                setString += targetEquipment.setInfoList[i].ToStringWithPercentage();
            }
            else
            {
                setString += targetEquipment.setInfoList[i].ToStringWithPercentage() + " \n";
            }
        }
        setLabel.text = setString;
        #endregion

        #region 追加信息面板

        string extraInfoString = string.Empty;

        // The awake-skill section is built only when the checked function is unlocked; otherwise
        // the extra label is cleared.
        if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(FunctionUnlockConfigManager.目标功能ID.弧光战争))
        {
            extraInfoString += "\n\n\n";
            extraInfoString += LSCManager.GetLS(LSInfo.觉醒技能) + "\n\n"; ;

            for (int i = 0; i < config.awakePowerIDList.Count; i++)
            {
                int powerID = config.awakePowerIDList[i];
                AwakePowerConfigManager.AwakePowerConfig awakePowerConfig =
                    AwakePowerConfigManager.GetAwakePowerConfig(powerID);
                // The first awakeLevel skills are passed true to GetDesc. For example, with
                // awakeLevel 2 and four skills, the flags are true, true, false, false.
                extraInfoString += awakePowerConfig.GetDesc(i < targetEquipment.awakeLevel);
                extraInfoString += "\r\n";
            }
        
            // Places the extra label a fixed 405 units below the enchant root.
            extraInfoLabel.transform.localPosition = theEnchantPropRoot.transform.localPosition + new Vector3(0, -405);
        }
       
        extraInfoLabel.text = extraInfoString;

        #endregion

        theEnchantPropRoot.ApplyInfo(targetEquipment);

        PlayPopUpAnimation();
        theScrollView.ResetPosition();
        UIMain.Instance.thePopUpManager.RegisterPopUpPanel(PopUpManager.PopUpType.EquipmentInfoPopUp);
        // The table is asked to reposition after all label texts have changed, so the rows are
        // laid out against their new sizes.
        equipmentAttibuteTable.repositionNow = true; 
    }

    public void Close()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
        UIMain.Instance.thePopUpManager.DeregisterPopUpPanel(PopUpManager.PopUpType.EquipmentInfoPopUp);
    }

}
