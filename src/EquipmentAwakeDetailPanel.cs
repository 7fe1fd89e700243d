/*
 * Shows the awakening screen for one piece of equipment. ApplyInfo fills every label from the
 * equipment, its config and the base config of the next awake level, then stores the equipment in
 * gotEquipmentCache. Every button handler works from that cached equipment, so ApplyInfo must have
 * run with a non-null item before any of them is used. The left and right handlers step to a
 * neighbouring weapon of the same item type and pass it to the strengthen and detail panels. The
 * awake button sends a request to the server, and RefreshScreen redraws from the player's stored
 * copy of the weapon.
 */
using UnityEngine;
using System;

public class EquipmentAwakeDetailPanel : MonoBehaviour
{
    public GameObject returnBtn;
    public GameObject viewBtn;
    public GameObject awakeBtn;
    public UILabel retinueNameLabel;
    public UILabel awakeLevelLabel;
    public UILabel consumeInfoLabel;
    public UILabel ownInfoLabel;
    public UILabel awakeLevelBeforeLabel;
    public UILabel awakeLevelAfterLabel;
    public GameObject arrowGO;
    public UILabel awakeSkillLabel;
    public UILabel retinueLevelBeforeLabel;
    public UILabel retinueLevelAfterLabel;
    public UILabel retinueStarBeforeLabel;
    public UILabel retinueStarAfterLabel;
    public UILabel retinueRankNeededLabel;
    public GameObject notReachedMark;
    public UILabel equipmentNameLabel;
    public UILabel reachedTopLabel;
    public UISprite consumeIcon;
    public UISprite ownConsumeIcon;
    C_Weapon targetEquipmentCache;
    public GameObject normalAwakeRoot;
    public GameObject awakeMaxRoot;
    /// <summary>
    /// Last equipment drawn by ApplyInfo; read by every handler below and exposed through
    /// GotEquipmentCache.
    /// </summary>
    private C_Weapon gotEquipmentCache;

    public EquipmentStrengthenPanelDraggableEquipment theDraggableEquipment;
    public C_Weapon GotEquipmentCache { get { return gotEquipmentCache; } }
    /// <summary>
    /// A null argument leaves both the panel and the cache unchanged. Requirements come from the
    /// base config for awakeLevel + 1, the level the next awake would reach; that config is fetched
    /// even at max level but is read only in the normal branch.
    /// </summary>
    public void ApplyInfo(C_Weapon targetEquipment)
    {
        if (null != targetEquipment)
        {
            awakeSkillLabel.text = string.Empty;
            theDraggableEquipment.ApplyInfo(targetEquipment);
            EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);
            AwakePowerConfigManager.AwakeBaseConfig awakeBaseConfig = AwakePowerConfigManager.GetAwakeBaseConfig((targetEquipment.awakeLevel + 1));
            retinueNameLabel.text = HelperTools.AssembleEquimentName(targetEquipment.rank, targetEquipmentConfig.name, targetEquipment.awakeLevel);
            awakeLevelLabel.text = HelperTools.GetUpperClassChineseNumString(targetEquipment.awakeLevel);
            // awakePowerIDList holds one power per awake step, so awakeLevel is also the index of
            // the next power. With 5 entries, level 2 shows entry 2 and the change from two to
            // three, while level 5 takes the max branch.
            if (targetEquipment.awakeLevel < targetEquipmentConfig.awakePowerIDList.Count)
            {
                normalAwakeRoot.SetActive(true);
                awakeMaxRoot.SetActive(false);
                AwakePowerConfigManager.AwakePowerConfig config2 = AwakePowerConfigManager.GetAwakePowerConfig(targetEquipmentConfig.awakePowerIDList[targetEquipment.awakeLevel]);
                awakeSkillLabel.text = config2.GetDesc(true);
                awakeLevelBeforeLabel.text = HelperTools.GetUpperClassChineseNumString(targetEquipment.awakeLevel);
                awakeLevelAfterLabel.text = HelperTools.GetUpperClassChineseNumString((targetEquipment.awakeLevel + 1));
                arrowGO.SetActive(true);
                // The current value is tagged with an inline green colour code when it meets the
                // requirement and red when it falls short; the raise check below works the same
                // way.
                string str = (targetEquipment.LV >= awakeBaseConfig.levelNeeded) ? "[00FF00]" : "[FF0000]";
                retinueLevelBeforeLabel.text = str + targetEquipment.LV;
                retinueLevelAfterLabel.text = awakeBaseConfig.levelNeeded.ToString();
                str = (targetEquipment.raise >= awakeBaseConfig.raiseNeeded) ? "[00FF00]" : "[FF0000]";
                retinueStarBeforeLabel.text = str + targetEquipment.raise;
                retinueStarAfterLabel.text = awakeBaseConfig.raiseNeeded.ToString();
                EquipmentConfigManger.EquipmentRankConfig equipmentRankConfig = EquipmentConfigManger.GetEquipmentRankConfig(awakeBaseConfig.rankNeeded);
                retinueRankNeededLabel.text = HelperTools.GetRarityColorChineseName(awakeBaseConfig.rankNeeded);
                // The mark shows while the equipment's rank is below the rank the next awake
                // needs.
                notReachedMark.SetActive((targetEquipment.rank < awakeBaseConfig.rankNeeded));
                consumeInfoLabel.text = awakeBaseConfig.materialAmountNeeded.ToString();
                ownInfoLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(targetEquipmentConfig.awakeConsumeItemID));
            }
            else
            {
                normalAwakeRoot.SetActive(false);
                awakeMaxRoot.SetActive(true);
                // At max level nothing is consumed, but the owned amount of the awake material is
                // still shown.
                consumeInfoLabel.text = "---";
                ownInfoLabel.text = HelperTools.TranslateDoubleToGString(GameData.Instance.playerInfo.GetItemNum(targetEquipmentConfig.awakeConsumeItemID));
            }
            // In both branches, both icons show the awake material's icon.
            ItemConfigManager.ItemConfig itemConfig = ItemConfigManager.GetItemConfig(targetEquipmentConfig.awakeConsumeItemID);
            consumeIcon.spriteName = itemConfig.icon;
            ownConsumeIcon.spriteName = itemConfig.icon;
            gotEquipmentCache = targetEquipment;
        }
    }
    /// <summary>
    /// Steps to the previous weapon of the same item type and passes it to the strengthen and
    /// detail panels when they exist, so all three work on the same item.
    /// </summary>
    public void OnLeftBtnClicked()
    {
        EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(gotEquipmentCache.ItemID);
        C_Weapon c_Weapon = HelperTools.GetLeftWeaponOfTargetWeaponType(targetEquipmentConfig.itemType);
        ApplyInfo(c_Weapon);
        if (UIMain.Instance.theEquipmentStrengthenPanel != null)
        {
            UIMain.Instance.theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(c_Weapon);
        }
        if (UIMain.Instance.theEquipmentDetailPanel != null)
        {
            UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(c_Weapon);
        }
    }
    /// <summary>
    /// Same as OnLeftBtnClicked, but steps in the other direction.
    /// </summary>
    public void OnRightBtnClicked()
    {
        EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(gotEquipmentCache.ItemID);
        C_Weapon c_Weapon = HelperTools.GetRightWeaponOfTargetWeaponType(targetEquipmentConfig.itemType);
        ApplyInfo(c_Weapon);
        if (UIMain.Instance.theEquipmentStrengthenPanel != null)
        {
            UIMain.Instance.theEquipmentStrengthenPanel.UpdateRecentOperatingEquipmentCache(c_Weapon);
        }
        if (UIMain.Instance.theEquipmentDetailPanel != null)
        {
            UIMain.Instance.theEquipmentDetailPanel.UpdateRecentOperatingEquipmentCache(c_Weapon);
        }
    }
    /// <summary>
    /// Looks the weapon up again in player data by the cached ID, so changes stored there are
    /// drawn.
    /// </summary>
    public void RefreshScreen()
    {
        C_Weapon targetEquipment = GameData.Instance.playerInfo.GetWeapon(gotEquipmentCache.ItemID);
        ApplyInfo(targetEquipment);
    }
    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }
    public void OnViewBtnClicked()
    {
        UIMain.Instance.PopUpAwakePreView(gotEquipmentCache);
    }
    /// <summary>
    /// Puts up the wait panel before sending, so input waits on the server. This class does not
    /// handle the result.
    /// </summary>
    public void OnAwakeBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendEquipmentAwake(gotEquipmentCache.ItemID, 0);
    }
}
