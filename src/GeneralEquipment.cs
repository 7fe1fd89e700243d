using UnityEngine;

/// <summary>
/// The equipment box of the equipment popups: the icon (named after the equipment's id), the
/// frame of its rank's colour, its stars and its level.
/// </summary>
public class GeneralEquipment : MonoBehaviour
{
    public UISprite iconSprite;
    public UISprite raritySprite;
    public UISprite starSprite;
    public UILabel levelLabel;

    public void ApplyInfo(C_Weapon inputEquipment)
    {
        gameObject.SetActive(true);
        if (UIMain.Instance != null && UIMain.Instance.theAtlasManager != null && UIMain.Instance.theAtlasManager.equipmentIconAtlas != null)
        {
            iconSprite.atlas = UIMain.Instance.theAtlasManager.equipmentIconAtlas;
        }
        iconSprite.spriteName = inputEquipment.ItemID.ToString();
        raritySprite.spriteName = HelperTools.GetEquipmentRaritySpriteName(inputEquipment);
        if (starSprite != null)
        {
            HelperTools.SetStarSprite(starSprite, inputEquipment.raise);
        }
        if (levelLabel != null)
        {
            levelLabel.text = inputEquipment.LV.ToString();
        }
    }
}
