/*
 * Summarises equipment star marks. ApplyInfo first sets every slot to empty with a click that
 * shows a message. For each equipment type, it then takes the highest raise among worn and retinue
 * weapons, and gives types above 0 their value and a click that opens the leading panel's slot
 * handler. The sum of those maxima picks the current star mark config and the next level's, which
 * fill the requirement and effect labels.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentStarMarkPopUp : UIBasePopUpPanel
{
    public UILabel totalStarNumLabel;

    public UILabel recentStarMarkRequirementLabel;
    public UILabel recentStarMarkEffectLabel;
    public UILabel nextStarMarkRequirementLabel;
    public UILabel nextStarMarkEffectLabel;

    public EquipmentOrReinueSOrRSlotProp[] propArray;

    public void ApplyInfo()
    {
        gameObject.SetActive(true);

        PlayPopUpAnimation();

        for (int i = 0; i < propArray.Length; i++)
        {
            // Slot i stands for equipment type i + 1, matching the type minus 1 index used below.
            propArray[i].theInfoLabel.text = HelperTools.TranslateEquipmentTypeToString(i + 1);

            propArray[i].theValueLabel.text = "[646464]" + LSCManager.GetLS(LSInfo.未获得);

            propArray[i].RegisterOnClickAction(this.PopUpTauntMessage, 0);
            propArray[i].SetStarVisibility(false);
        }

        // Ten counters, one per equipment type, indexed by equipmentType - 1, so weapon types must
        // lie in 1..10.
        List<int> highestStarLevelList = new List<int>();

        for (int i = 0; i < 10; i++)
        {
            highestStarLevelList.Add(0);
        }

        C_PlayerInfo playerInfo_ = GameData.Instance.playerInfo;

        List<C_Weapon> playerWeapons = new List<C_Weapon>();

        playerWeapons.AddRange(playerInfo_.equippedWeaponList);
        playerWeapons.AddRange(playerInfo_.GetAllWeaponOnRetinue());

        // separate them by types

        for (int i = 0; i < playerWeapons.Count; i++)
        {
            // Keeps the maximum, not the sum. For example, two type-3 weapons at raise 4 and 6
            // leave 6.
            if (playerWeapons[i].raise > highestStarLevelList[playerWeapons[i].equipmentType - 1])
            {
                highestStarLevelList[playerWeapons[i].equipmentType - 1] = playerWeapons[i].raise;
            }
        }

        // now show player equipment star level

        int sum = 0;

        // The total star count is the sum of the per-type maxima. For example, 6 for type 3 and 5
        // for type 1, with the rest at 0, gives 11.
        for (int i = 0; i < highestStarLevelList.Count; i++)
        {
            sum += highestStarLevelList[i];

            if (highestStarLevelList[i] > 0)
            {
                propArray[i].theValueLabel.text = "x" + highestStarLevelList[i].ToString();
                // Slots that have stars open the leading panel's handler with type i + 1 instead
                // of showing the empty-slot message.
                propArray[i].RegisterOnClickAction(UIMain.Instance.theLeadingPanel.OnEquipmentSlotClicked, i + 1);
                propArray[i].SetStarVisibility(true);
            }
        }

        // then show star mark and resonance effect

        StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig equipmentStarMarkConfig_ = StarMarkAndResonanceConfigManager.GetEquipmentStarConfigWithTotalStarNum(sum);

        recentStarMarkEffectLabel.text = AssembleEffectString(equipmentStarMarkConfig_);
        recentStarMarkRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo.装备总星数达到_), equipmentStarMarkConfig_.totalStarNeeded);

        StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig nextEquipmentStarMarkConfig_ = StarMarkAndResonanceConfigManager.GetEquipmentStarConfig(equipmentStarMarkConfig_.starMarkLevel + 1);

        nextStarMarkEffectLabel.text = AssembleEffectString(nextEquipmentStarMarkConfig_);
        nextStarMarkRequirementLabel.text = string.Format(LSCManager.GetLS(LSInfo.装备总星数达到_), nextEquipmentStarMarkConfig_.totalStarNeeded);

        totalStarNumLabel.text = sum.ToString();
    }

    private string AssembleEffectString(StarMarkAndResonanceConfigManager.EquipmentStarMarkConfig targetStarMarkConfig)
    {
        Debug.LogError("starMarkLevel = " + targetStarMarkConfig.starMarkLevel);

        // Format arguments are the level, the stars needed and 1 + attributePercentageUp. For
        // example, 0.2 is shown as 1.2.
        return string.Format(LSCManager.GetLS(LSInfo.Lv_装备全属性x_), targetStarMarkConfig.starMarkLevel,
            targetStarMarkConfig.totalStarNeeded, HelperTools.TranslateDoubleToGString(1 + targetStarMarkConfig.attributePercentageUp));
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
    /// The int argument is not read. It only fits the callback signature that RegisterOnClickAction
    /// takes.
    /// </summary>
    private void PopUpTauntMessage(int forgetIt)
    {
        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.这个位置没有装备), LSCManager.GetLS(LSInfo.快去装备吧));
    }
}
