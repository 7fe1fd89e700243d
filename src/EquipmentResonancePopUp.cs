/*
 * Shows a pop-up with the player's equipment resonance. For each equipment type, it shows the
 * highest rank among equipped and retinue weapons, and it shows the effect of the current and next
 * resonance levels. Props are first reset to an unequipped state that shows a message box when
 * clicked. They are then updated for every type that has a positive rank.
 */
using System.Collections.Generic;
using UnityEngine;


public class EquipmentResonancePopUp : UIBasePopUpPanel {
    public UILabel recentResonanceLevelLabel;

    public UILabel recentResonanceEffectRequirementLabel;
    public UILabel recentResonanceEffectLabel;
    public UILabel nextResonanceEffectRequirementLabel;
    public UILabel nextResonanceEffectLabel;

    public EquipmentOrReinueSOrRSlotProp[] propArray;

    public void ApplyInfo()
    {
        gameObject.SetActive(true);
        PlayPopUpAnimation();


        #region 也就是负责装备信息获取以及面板显示

        // Each prop is reset before the scan so that types with no weapon show the unequipped text
        // and the message callback.
        for (int i = 0; i < propArray.Length; i++)
        {
            propArray[i].theInfoLabel.text = HelperTools.TranslateEquipmentTypeToString(i + 1);
            propArray[i].theValueLabel.text = "[646464]" + LSCManager.GetLS(LSInfo.未装备);
            propArray[i].RegisterOnClickAction(PopUpTauntMessage, 0);
        }

        C_PlayerInfo playerInfo = GameData.Instance.playerInfo;

        List<int> equipmentTypeChecker = new List<int>();
        // Holds ten entries, one per equipment type at index type - 1. An equipmentType outside 1
        // to 10 would fall outside this list.
        for (int i = 0; i < 10; i++)
        {
            equipmentTypeChecker.Add(0);
        }

        List<C_Weapon> totalWeaponInfo = new List<C_Weapon>();
        totalWeaponInfo.AddRange(playerInfo.equippedWeaponList);
        totalWeaponInfo.AddRange(playerInfo.GetAllWeaponOnRetinue());

        for (int i = 0; i < totalWeaponInfo.Count; i++)
        {
            // Keeps the highest rank seen for each type. For example, rings of rank 3 and 5 leave
            // 5 at the ring index.
            if (totalWeaponInfo[i].rank > equipmentTypeChecker[totalWeaponInfo[i].equipmentType - 1])
            {
                equipmentTypeChecker[totalWeaponInfo[i].equipmentType - 1] = totalWeaponInfo[i].rank;
            }
        }

        for (int i = 0; i < equipmentTypeChecker.Count; i++)
        {
            // Types with a positive rank show the rank name. A click on them passes the one-based
            // type to the leading panel's slot handler, so propArray needs an entry for every type
            // that appears here.
            if (equipmentTypeChecker[i] > 0)
            {
                propArray[i].theValueLabel.text = HelperTools.TranslateRankIDToAwesomeName(equipmentTypeChecker[i]);
                propArray[i].RegisterOnClickAction(UIMain.Instance.theLeadingPanel.OnEquipmentSlotClicked, i + 1);
            }
        }

        #endregion


        StarMarkAndResonanceConfigManager.EquipmentResonanceConfig recentResonanceConfig =
            StarMarkAndResonanceConfigManager.GetEquipmentResonanceConfig(playerInfo.equipmentResonanceLevel);

        recentResonanceEffectRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo._件装备达到_),
            recentResonanceConfig.equipmentNumNeeded, HelperTools.TranslateRankIDToAwesomeName(recentResonanceConfig.rankNeeded));
        recentResonanceEffectLabel.text = AssembleEffectString(recentResonanceConfig);

        // The next level's config is read with resonanceLevel + 1 so that the pop-up can show what
        // the player is working towards.
        StarMarkAndResonanceConfigManager.EquipmentResonanceConfig nextResonanceConfig =
            StarMarkAndResonanceConfigManager.GetEquipmentResonanceConfig(playerInfo.equipmentResonanceLevel + 1);

        nextResonanceEffectRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo._件装备达到_),
             nextResonanceConfig.equipmentNumNeeded, HelperTools.TranslateRankIDToAwesomeName(nextResonanceConfig.rankNeeded));
        nextResonanceEffectLabel.text = AssembleEffectString(nextResonanceConfig);

        recentResonanceLevelLabel.text = playerInfo.equipmentResonanceLevel.ToString();
    }

    private string AssembleEffectString(StarMarkAndResonanceConfigManager.EquipmentResonanceConfig targetResonanceConfig)
    {
        Debug.LogError("resonanceLevel = " + targetResonanceConfig.resonanceLevel);
        // The percentage bonus is turned into a multiplier before formatting. For example, 0.2
        // becomes 1.2.
        return string.Format(LSCManager.GetLS(LSInfo.Lv_装备全属性x_), targetResonanceConfig.resonanceLevel,
            targetResonanceConfig.rankNeeded,
            HelperTools.TranslateDoubleToGString(1 + (targetResonanceConfig.attributePercentageUp)));
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        gameObject.SetActive(false);
    }

    /// <summary>
    /// The int parameter exists only to match the Action&lt;int&gt; signature used by
    /// RegisterOnClickAction, and its value is ignored.
    /// </summary>
    private void PopUpTauntMessage(int forgetIt)
    {
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.这个位置没有装备), LSCManager.GetLS(LSInfo.快去装备吧));
    }
}
