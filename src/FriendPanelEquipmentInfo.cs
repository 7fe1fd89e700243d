using UnityEngine;

/// <summary>
/// One slot of a friend's profile: a companion of the formation or a weapon of the outfit.
/// </summary>
public class FriendPanelEquipmentInfo : MonoBehaviour
{
    public UILabel nameLabel;
    public UILabel levelLabel;
    // Shown while the slot holds nothing.
    public GameObject emptyRoot;

    /// <summary>
    /// Empties the slot before the profile fills it with a companion (isRetinue) or a weapon.
    /// </summary>
    public void Init(bool isRetinue)
    {
        nameLabel.text = string.Empty;
        levelLabel.text = string.Empty;
        emptyRoot.SetActive(true);
    }

    public void ApplyInfo(C_Retinue inputRetinue)
    {
        nameLabel.text = RetinueConfigManger.GetRetinueConfig(inputRetinue.ItemID).name;
        levelLabel.text = "Lv." + inputRetinue.LV;
        emptyRoot.SetActive(false);
    }

    public void ApplyInfo(C_Weapon inputWeapon)
    {
        nameLabel.text = EquipmentConfigManger.GetEquipmentConfig(inputWeapon.ItemID).name;
        levelLabel.text = "Lv." + inputWeapon.LV;
        emptyRoot.SetActive(false);
    }
}
