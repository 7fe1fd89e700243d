/*
 * Builds the equipment list for one weapon type, where 0 matches every type, and decides what a
 * click on an entry does. ApplyInfo collects the player's worn weapons, weapons on retinues and
 * unworn weapons, keeps one weapon per crack ID, and sorts each group by rarity. It then scans the
 * item configs for crack items whose weapon the player does not have, splitting them into items
 * held in sufficient number and the rest. The combined list goes to theEquipmentPropRoot, filtered
 * by rank in enchant or alchemy mode. The last type, set type and mode flags are cached, so
 * Refresh, the type tabs and OnSinglePropClicked can reuse them.
 */
using System.Collections.Generic;
using UnityEngine;

public class EquipmentListPanel : MonoBehaviour
{
    /// <summary>
    /// Type tab strip. Its Init clicks tab 0, which calls back into the five-argument ApplyInfo
    /// here.
    /// </summary>
    public EquipmentListPanelEquipmentTypeSelectRootKai theTypeSelectRootKai;

    public GameObject singleEquipmentPropTemplate;

    public GameObject singleEquipmentPropNotGotTemplate;

    public GameObject singleEquipmentPropGeneralVersion;

    public EquipmentListPanelSingleEquipmentPropRoot theEquipmentPropRoot;

    public UIScrollView theScrollView;

    public GameObject singleEquipmentPropRoot;

    public GameObject equipmentShiningBtn;

    public EquipmentListPanelShinPopUp theEquipmentShinPopUp;

    /// <summary>
    /// When true, clicking an entry sends an equip request to the server instead of opening a
    /// detail, enchant or alchemy view.
    /// </summary>
    public bool isForChangingEquipment;

    /// <summary>
    /// Weapon type filter from the last ApplyInfo call, reused by Refresh.
    /// </summary>
    private int recentShowingWeaponType;

    /// <summary>
    /// Chooses which equip request OnSinglePropClicked sends. The type-select roots also read it
    /// back when they rebuild the list.
    /// </summary>
    public EquipmentHUD.EquipmentSetType recentEquipmentSetType;

    /// <summary>
    /// Mode flags from the last ApplyInfo call. The type-select roots pass them back in, so
    /// switching tabs keeps the enchant or alchemy filtering.
    /// </summary>
    public bool forEnchantPanelCache;
    public bool forAlchemyPanelCache;

    /// <summary>
    /// Holds a crack item ID, the count its weapon needs and the count the player holds. It exists
    /// only so crack entries can be sorted by held count.
    /// </summary>
    private class CrackStruct
    {
        public int crackID;

        public int needCrackNum;

        public double crackNum;

        public CrackStruct(int inputCrackID, int inputNeedCrackNum, double inputCracKNum)
        {
            crackID = inputCrackID;

            needCrackNum = inputNeedCrackNum;

            crackNum = inputCracKNum;
        }
    }

    /// <summary>
    /// Plain listing, with neither the enchant filter nor the alchemy filter.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo targetPlayerInfo, int weaponType, EquipmentHUD.EquipmentSetType equipmentSetType)
    {
        ApplyInfo(targetPlayerInfo, weaponType, equipmentSetType, false, false);
    }

    /// <summary>
    /// A null targetPlayerInfo falls back to the local player, and the type-select tabs always pass
    /// null.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo targetPlayerInfo, int weaponType, EquipmentHUD.EquipmentSetType equipmentSetType, bool forEnchantPanel, bool forAlchemyPanel)
    {
        if (equipmentShiningBtn != null)
        {
            // The shining button follows HuiYinAvailable on every rebuild, not just the first one.
            equipmentShiningBtn.SetActive(FunctionVersionManager.Instance.HuiYinAvailable());
        }

        if (targetPlayerInfo == null)
        {
            targetPlayerInfo = GameData.Instance.playerInfo;
        }

        recentShowingWeaponType = weaponType;

        recentEquipmentSetType = equipmentSetType;

        forEnchantPanelCache = forEnchantPanel;
        forAlchemyPanelCache = forAlchemyPanel;

        List<CrackStruct> playerPossessCrackList = new List<CrackStruct>();

        // sort them by rarity
        List<C_Weapon> playerEquippedList = new List<C_Weapon>();
        List<C_Weapon> playerEquipppedWithRetinueList = new List<C_Weapon>();
        List<C_Weapon> playerNotEquipppedList = new List<C_Weapon>();

        List<C_Weapon> playerWeaponList = new List<C_Weapon>();

        // Crack IDs already represented by a weapon. The three weapon passes share it, so the
        // first group to reach a crack ID claims it. For example, a worn weapon hides a same-crack
        // copy on a retinue or in the bag. The crack-item scan below also uses it to skip cracks
        // for weapons the player already has.
        List<int> crackIDAsWeaponList = new List<int>();

        List<CrackStruct> playerNotPossessCrackList = new List<CrackStruct>();

        for (int i = 0; i < targetPlayerInfo.equippedWeaponList.Count; i++)
        {
            if (targetPlayerInfo.equippedWeaponList[i].equipmentType == weaponType || weaponType == 0)
            {
                EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetPlayerInfo.equippedWeaponList[i].ItemID);

                if (!crackIDAsWeaponList.Contains(targetEquipmentConfig.crackID))
                {
                    crackIDAsWeaponList.Add(targetEquipmentConfig.crackID);

                    playerEquippedList.Add(targetPlayerInfo.equippedWeaponList[i]);
                }
            }
        }

        // Retinue weapons are read from GameData.Instance.playerInfo, whatever targetPlayerInfo
        // was passed.
        List<C_Weapon> allWeaponOnRetinue = GameData.Instance.playerInfo.GetAllWeaponOnRetinue();

        for (int i = 0; i < allWeaponOnRetinue.Count; i++)
        {
            if (allWeaponOnRetinue[i].equipmentType == weaponType || weaponType == 0)
            {
                EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(allWeaponOnRetinue[i].ItemID);

                if (!crackIDAsWeaponList.Contains(targetEquipmentConfig.crackID))
                {
                    crackIDAsWeaponList.Add(targetEquipmentConfig.crackID);

                    playerEquipppedWithRetinueList.Add(allWeaponOnRetinue[i]);
                }
            }
        }

        for (int i = 0; i < targetPlayerInfo.notEquipppedWeaponList.Count; i++)
        {
            if (targetPlayerInfo.notEquipppedWeaponList[i].equipmentType == weaponType || weaponType == 0)
            {
                EquipmentConfigManger.EquipmentConfig targetEquipmentConfig = EquipmentConfigManger.GetEquipmentConfig(targetPlayerInfo.notEquipppedWeaponList[i].ItemID);

                if (!crackIDAsWeaponList.Contains(targetEquipmentConfig.crackID))
                {
                    crackIDAsWeaponList.Add(targetEquipmentConfig.crackID);

                    playerNotEquipppedList.Add(targetPlayerInfo.notEquipppedWeaponList[i]);
                }
            }
        }

        // Each group is sorted separately and appended in turn, so every worn weapon comes before
        // every retinue weapon, and those before unworn ones, whatever their rarity.
        playerEquippedList.Sort(CompareCEquipmentByRarity);
        playerWeaponList.AddRange(playerEquippedList);

        playerEquipppedWithRetinueList.Sort(CompareCEquipmentByRarity);
        playerWeaponList.AddRange(playerEquipppedWithRetinueList);

        playerNotEquipppedList.Sort(CompareCEquipmentByRarity);
        playerWeaponList.AddRange(playerNotEquipppedList);

        //============ sort done, now add not equipped items

        for (int i = 0; i < ItemConfigManager.itemConfigList.Count; i++)
        {
            // crack items

            if (ItemConfigManager.itemConfigList[i].itemType == 1)
            {
                // Only item configs with itemType 1 are treated here. The weapon config tied to
                // that crack supplies the type used by the filter and the needCrackNum.
                EquipmentConfigManger.EquipmentConfig equipmentConfig = EquipmentConfigManger.GetEquipmentConfigForTargetCrack(ItemConfigManager.itemConfigList[i].ID);

                if (equipmentConfig.itemType == weaponType || weaponType == 0)
                {
                    bool alreadyHaveIt = false;

                    // Matching compares the item's own ID with the crack IDs claimed by owned
                    // weapons.
                    for (int j = 0; j < crackIDAsWeaponList.Count; j++)
                    {
                        if (ItemConfigManager.itemConfigList[i].ID == crackIDAsWeaponList[j])
                        {
                            alreadyHaveIt = true;
                        }
                    }

                    if (!alreadyHaveIt)
                    {
                        int needCrackNum = equipmentConfig.needCrackNum;

                        double possessNum = GameData.Instance.playerInfo.GetItemNum(ItemConfigManager.itemConfigList[i].ID);

                        // The threshold is inclusive. For example, with needCrackNum 30, holding
                        // 30 or more goes to the possess list and holding 12 goes to the other
                        // list.
                        if (possessNum >= needCrackNum)
                        {
                            playerPossessCrackList.Add(new CrackStruct(ItemConfigManager.itemConfigList[i].ID, needCrackNum, possessNum));
                        }
                        else
                        {
                            // A held count of 0 is listed only when the handbook bit at the
                            // weapon's realID is set. Otherwise the item is left out entirely.
                            if (possessNum == 0)
                            {
                                if (!GameData.Instance.playerInfo.Handbook.BitArray1.Get(equipmentConfig.realID))
                                {
                                    continue;
                                }
                            }

                            playerNotPossessCrackList.Add(new CrackStruct(ItemConfigManager.itemConfigList[i].ID, needCrackNum, possessNum));
                        }
                    }
                }
            }
        }

        // Both crack lists are sorted by held count, highest first, then by crack ID ascending.
        playerPossessCrackList.Sort(CompareCrackStructByNum);
        playerNotPossessCrackList.Sort(CompareCrackStructByNum);

        // add crack from player possess

        List<EquipmentListPanelItemPropData> propDataList = new List<EquipmentListPanelItemPropData>();

        // 1.possess enough crack
        for (int i = 0; i < playerPossessCrackList.Count; i++)
        {
            EquipmentListPanelItemPropData propData = new EquipmentListPanelItemPropData(playerPossessCrackList[i].crackID);

            propDataList.Add(propData);
        }

        // 2.everything else
        for (int i = 0; i < playerWeaponList.Count; i++)
        {
            // Weapon entries get crackID -1 and crack entries get a null targetWeapon. The rank
            // filters below depend on this to drop crack entries.
            EquipmentListPanelItemPropData propData = new EquipmentListPanelItemPropData(playerWeaponList[i]);

            propDataList.Add(propData);
        }

        // 3.not enough and not possess crack
        for (int i = 0; i < playerNotPossessCrackList.Count; i++)
        {
            EquipmentListPanelItemPropData propData = new EquipmentListPanelItemPropData(playerNotPossessCrackList[i].crackID);

            propDataList.Add(propData);
        }

        // Enchant and alchemy modes keep only weapon entries. Enchant requires the rank needed for
        // enchant slot 1, and alchemy requires rank 22 or more. If both flags are set, enchant
        // takes precedence.
        if (!forEnchantPanelCache && !forAlchemyPanelCache)
        {
            theEquipmentPropRoot.ApplyInfo(propDataList);
        }
        else
        {
            if (forEnchantPanelCache)
            {
                List<EquipmentListPanelItemPropData> filteredPropDataList = new List<EquipmentListPanelItemPropData>();

                for (int i = 0; i < propDataList.Count; i++)
                {
                    if (propDataList[i].targetWeapon != null && propDataList[i].targetWeapon.rank >= HelperTools.GetRankNeededForTargetEnchantSlot(1))
                    {
                        filteredPropDataList.Add(propDataList[i]);
                    }
                }

                theEquipmentPropRoot.ApplyInfo(filteredPropDataList);
            }
            else if (forAlchemyPanelCache)
            {
                List<EquipmentListPanelItemPropData> filteredPropDataList = new List<EquipmentListPanelItemPropData>();

                for (int i = 0; i < propDataList.Count; i++)
                {
                    if (propDataList[i].targetWeapon != null && propDataList[i].targetWeapon.rank >= 22)
                    {
                        filteredPropDataList.Add(propDataList[i]);
                    }
                }

                theEquipmentPropRoot.ApplyInfo(filteredPropDataList);
            }
        }
    }

    /// <summary>
    /// Orders by startRaise descending, then by config ID ascending. For example, startRaise 5
    /// sorts before 3, and two weapons at 4 are ordered by ID.
    /// </summary>
    public static int CompareCEquipmentByRarity(C_Weapon a, C_Weapon b)
    {
        EquipmentConfigManger.EquipmentConfig equipmentConfigOfA = EquipmentConfigManger.GetEquipmentConfig(a.ItemID);
        EquipmentConfigManger.EquipmentConfig equipmentConfigOfB = EquipmentConfigManger.GetEquipmentConfig(b.ItemID);

        if (equipmentConfigOfA.startRaise < equipmentConfigOfB.startRaise)
        {
            return 1;
        }
        else if (equipmentConfigOfA.startRaise > equipmentConfigOfB.startRaise)
        {
            return -1;
        }
        else
        {
            if (equipmentConfigOfA.ID < equipmentConfigOfB.ID)
            {
                return -1;
            }
            else if (equipmentConfigOfA.ID > equipmentConfigOfB.ID)
            {
                return 1;
            }

            return 0;
        }
    }

    /// <summary>
    /// Orders by held count descending, then by crack ID ascending. For example, holding 40 sorts
    /// before holding 12, and equal counts fall back to ID.
    /// </summary>
    private static int CompareCrackStructByNum(CrackStruct a, CrackStruct b)
    {
        if (a.crackNum < b.crackNum)
        {
            return 1;
        }
        else if (a.crackNum > b.crackNum)
        {
            return -1;
        }
        else
        {
            if (a.crackID < b.crackID)
            {
                return -1;
            }
            else if (a.crackID > b.crackID)
            {
                return 1;
            }

            return 0;
        }
    }

    /// <summary>
    /// Does not read targetPlayerInfo. It clears the cached type on first use only, then reruns the
    /// tab strip's Init. That clicks tab 0 and rebuilds the list for type 0 with the cached set
    /// type and mode flags.
    /// </summary>
    public void ApplyInfo(C_PlayerInfo targetPlayerInfo)
    {
        if (hasInit == false)
        {
            hasInit = true;

            recentShowingWeaponType = 0;
        }

        theTypeSelectRootKai.Init();
    }

    /// <summary>
    /// Guards the one-time reset in the single-argument ApplyInfo.
    /// </summary>
    private bool hasInit;

    public void OnReturnBtnClicked()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void OnEquipmentShinBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(FunctionVersionManager.FunctionType.Equipment_Value_2))
        {
            theEquipmentShinPopUp.PopUp();
        }
    }

    /// <summary>
    /// In change mode, set type 0 sends SEND_WEAPON_EQUIP, and HangUpEquipment or PeakEquipment
    /// send SendWeaponEquipExtra with the set type. Any other set type does nothing. The wait panel
    /// is entered before each request.
    /// </summary>
    public void OnSinglePropClicked(C_Weapon targetWeapon)
    {
        // means we are currently trying to change equip

        if (isForChangingEquipment)
        {
            if ((int)recentEquipmentSetType == 0)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SEND_WEAPON_EQUIP(targetWeapon.ItemID);
            }
            else if (recentEquipmentSetType == EquipmentHUD.EquipmentSetType.HangUpEquipment
              || recentEquipmentSetType == EquipmentHUD.EquipmentSetType.PeakEquipment)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendWeaponEquipExtra((int)recentEquipmentSetType, targetWeapon.ItemID);
            }
        }
        // means we didn't plan to change equip, now just pop up weapon ditail panel
        else
        {
            // Outside change mode, the cached flags decide the result. With neither flag, the
            // weapon's detail panel opens. In enchant mode, the previous UI state returns and the
            // weapon goes to the enchant panel on slot 1. In alchemy mode, rank 22 is checked
            // again, and a lower-rank weapon gets a self-dismissing localized message instead.
            if (!forEnchantPanelCache && !forAlchemyPanelCache)
            {
                UIMain.Instance.FadeToEquipmentDetailPanel(targetWeapon, true);
            }
            else
            {
                if (forEnchantPanelCache)
                {
                    UIMain.Instance.ReturnToLastUIState();

                    UIMain.Instance.theEnchantPanel.ApplyInfo(targetWeapon);

                    UIMain.Instance.theEnchantPanel.SelectSlot(1);
                }
                else if (forAlchemyPanelCache)
                {
                    if (targetWeapon.rank >= 22)
                    {
                        UIMain.Instance.ReturnToLastUIState();

                        UIMain.Instance.theAlchemyPanel.ApplyEquipmentInfo(targetWeapon);
                    }
                    else
                    {
                        UIMain.Instance.PopUpSelfDisappearPopUpPanel(LSCManager.GetLS(LSInfo.进阶到红色才能炼金));
                    }
                }
            }
        }
    }

    public void Refresh()
    {
        // Rebuilds with exactly the cached type, set type and flags, always for the local player.
        ApplyInfo(GameData.Instance.playerInfo, recentShowingWeaponType, recentEquipmentSetType, forEnchantPanelCache, forAlchemyPanelCache);
    }

    /// <summary>
    /// Both lookups only forward to theEquipmentPropRoot, which owns the built entries.
    /// </summary>
    public Transform GetTransformForEquipmentID(int inputEquipmentID)
    {
        return theEquipmentPropRoot.GetTransformForEquipmentID(inputEquipmentID);
    }

    public Transform GetTransformForEquipmentCrackID(int inputEquipmentCrackID)
    {
        return theEquipmentPropRoot.GetTransformForEquipmentCrackID(inputEquipmentCrackID);
    }

    // ================================ Tutorial

    public void Tutorial136_SimulateClickOnFirstRetinue()
    {
        // Forwards to theEquipmentPropRoot.
        theEquipmentPropRoot.Tutorial136_SimulateClickOnFirstRetinue();
    }
}
