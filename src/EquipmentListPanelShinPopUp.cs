/*
 * Shows the player's current equipment shining level beside the next one. PopUp finds the level
 * matching equipmentTotalApptitudeNum, fetches the config for that level plus one, and fills both
 * columns. Closing plays the close animation and hides the object once it finishes.
 */
using UnityEngine;

public class EquipmentListPanelShinPopUp : UIBasePopUpPanel
{
    public UILabel recentShinLevelLabel;
    public UILabel recentTotalApptitudeLabel;
    public UILabel recentShinLevelTotalApptitudeLabel;
    public UILabel recentEffectLabel;


    public UILabel nextShinLevelLabel;
    public UILabel nextShinLevelTotalApptitudeLabel;
    public UILabel nextEffectLabel;

    public void PopUp()
    {
        gameObject.SetActive(true);

        PlayPopUpAnimation();

        EquipmentConfigManger.EquipmentShinningConfig equipmentShiningConfig_ =
        EquipmentConfigManger.GetEquipmentShinningConfigByTotalApptitude(GameData.Instance.playerInfo.equipmentTotalApptitudeNum);

        EquipmentConfigManger.EquipmentShinningConfig nextEquipmentShinningConfig_ =
        EquipmentConfigManger.GetEquipmentShinningConfig(equipmentShiningConfig_.equipmentShinningLevel + 1);

        recentShinLevelLabel.text = equipmentShiningConfig_.equipmentShinningLevel.ToString();
        recentTotalApptitudeLabel.text = GameData.Instance.playerInfo.equipmentTotalApptitudeNum.ToString();
        recentShinLevelTotalApptitudeLabel.text = equipmentShiningConfig_.totalApptitude.ToString();
        // attributeValueUp is a fraction scaled by 100 for display. For example, 0.15 becomes 15
        // through TranslateDoubleToGString, shown as +15%.
        recentEffectLabel.text = "+" + HelperTools.TranslateDoubleToGString(equipmentShiningConfig_.attributeValueUp * 100) + "%";

        nextShinLevelLabel.text = nextEquipmentShinningConfig_.equipmentShinningLevel.ToString();
        nextShinLevelTotalApptitudeLabel.text = nextEquipmentShinningConfig_.totalApptitude.ToString();
        nextEffectLabel.text = "+" + HelperTools.TranslateDoubleToGString(nextEquipmentShinningConfig_.attributeValueUp * 100) + "%";
    }

    public void OnCloseBtnClicked()
    {
        PlayCloseAnimation();
    }

    public override void OnCloseAnimationFinished()
    {
        gameObject.SetActive(false);
    }
}
