/*
 * Builds the detail screen for one piece of equipment and handles its gem, rank-up, navigation and
 * long-press actions. ApplyInfo is the central refresh: it caches the weapon, works out a state
 * for each gem socket through CheckGemSlotState, and fills every child widget. RefreshScreen,
 * ApplyInfoUsingCache and the left/right buttons all end by calling ApplyInfo again. Gem clicks
 * record the socket number and target gem ID. OnGemComposeResult later reads those cached values
 * to send the inlay request. The press and release handlers arm a flag that Update turns into a
 * confirmation prompt.
 */
using UnityEngine;
using System.Numerics;
public class EquipmentDetailPanel : MonoBehaviour
{
	public UILabel battlePowerLabel;
	public EquipmentStarRoot theStarRoot;
	public UILabel equipmentNameLabel;
	public UILabel equipmentLevelLabel;
	public EquipmentDetailDraggableEquipment theDraggableEquipment;
	public EquipmentDetailGemSlot[] gemSlots;

	public enum GemSlotState
	{
		InsertGem, DirectInsertAvailable, CompoundAndInsertAvailable, GemEssenceNotEnough, NotEvenHaveABaseGem
	}

	public EquipmentDetailMysteryStoneSlot mysteryStoneSlot1;
	public EquipmentDetailMysteryStoneSlot mysteryStoneSlot2;

	public UISprite equipmentIconSprite;
    public UISprite equipmentRaritySprite;

    public UILabel equipmentSetInfoLabel;
    public UILabel equipmentAttributeLabel;

    public RetinueAptitudeRoot theAptitudeRoot;

    public UILabel anotherEquipmentAttributeLabel;

    /// <summary>
    /// Set by ApplyInfo. Every gem, rank-up and navigation handler reads this weapon, so ApplyInfo
    /// must run before any of them.
    /// </summary>
    private C_Weapon operatingEquipmentCache;

    /// <summary>
    /// Zero-based socket recorded by OnGemSlotClicked. OnGemComposeResult sends it plus one.
    /// </summary>
    private int operatingGemSlotNum;

    /// <summary>
    /// Target gem ID saved when the compound panel opens. OnGemComposeResult reuses it after the
    /// merge result arrives.
    /// </summary>
    private int targetGemCompoundIDCache;

    public GameObject changeEquipmentBtn;
    private C_Weapon targetEquipmentCache;
    public bool showChangeEquipmentbtnCache;
    public EquipmentDetailGemCompoundPanel theGemCompoundPanel;
    public EquipmentDetailGemInsertPanel theGemInsertPanel;

    public GameObject rankUpBtnGO;
    public GameObject oneBtnInsertBtnGO;

    public SingleAlertMark equipmentRaiseAlertMark;

    public EquipmentDetailEnchantDetailRoot theEnchantDetailRoot;
    public GameObject leftArrow;
    public GameObject rightArrow;
    /// <summary>
    /// Value of Time.timeSinceLevelLoad when the rank-up or one-button button was pressed. Update
    /// measures the hold time from this value.
    /// </summary>
    private float lastBtnPressTime;
    /// <summary>
    /// True from press until release or until the prompt fires. Update clears it after showing the
    /// prompt, so one hold gives only one prompt.
    /// </summary>
    private bool needToUpdate;

    private void Update()
    {
        // The prompt appears only once the button has been held for more than 2 seconds. For
        // example, a press at 10.0 triggers the prompt on the first frame after 12.0 if no release
        // came first.
        if (needToUpdate && Time.timeSinceLevelLoad -  lastBtnPressTime > 2.0f )
        {
            // Confirming the prompt runs OnBtnRankUpImpl, which sends a rank-up request with -1
            // instead of the 1 used by the normal click path.
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您要将这件装备尽可能的觉醒到最高阶吗), OnBtnRankUpImpl);
            needToUpdate = false;
        }
    }

    public void ApplyInfoUsingCache()
    {
        ApplyInfo(targetEquipmentCache, showChangeEquipmentbtnCache);
    }

	public void ApplyInfo(C_Weapon targetEquipment, bool showChangeEquipmentBtn)
	{
        // Both values are cached so that ApplyInfoUsingCache, RefreshScreen and the arrow buttons
        // can rebuild the screen with the same button visibility.
        targetEquipmentCache = targetEquipment;
        showChangeEquipmentbtnCache = showChangeEquipmentBtn;
        changeEquipmentBtn.SetActive(showChangeEquipmentBtn);
        
        // Must be assigned before the gem loop, because CheckGemSlotState and
        // CheckRankUpBtnShowingState read operatingEquipmentCache rather than the parameter.
        operatingEquipmentCache = targetEquipment;
        
        EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(targetEquipment.ItemID);

		equipmentLevelLabel.text = targetEquipment.LV.ToString();

        theAptitudeRoot.ApplyInfo(targetEquipment, config);
        theDraggableEquipment.ApplyInfo(targetEquipment);

		theStarRoot.SetStarNum(targetEquipment.raise);

	    bool isAllGemSlotClear  = true;
		// Socket i indexes gemSlotList and config.gemSlots in the same way, so both need at least
		// gemSlots.Length entries.
		for (int i = 0; i < gemSlots.Length; i++)
		{
            int targetGemItemID;
            double outputGemEssenceNumNeeded;
            GemSlotState gemSlotState = CheckGemSlotState(i, out targetGemItemID, out outputGemEssenceNumNeeded);
            gemSlots[i].ApplyInfo(targetEquipment.gemSlotList[i], config.gemSlots[i]);
            gemSlots[i].ApplyGemSlotState(gemSlotState, targetGemItemID, outputGemEssenceNumNeeded);

            // Only a filled socket yields InsertGem. The flag therefore stays true only when every
            // socket already holds a gem.
            if (gemSlotState != GemSlotState.InsertGem)
            {
                isAllGemSlotClear = false;
            }
        }

	    mysteryStoneSlot1.ApplyInfo(targetEquipment.mysteryStoneID1, targetEquipment);
		mysteryStoneSlot2.ApplyInfo(targetEquipment.mysteryStoneID2, targetEquipment);

        BonusBattleInfo attributeInfo = BattleLogic.CalculateSingleEquipmentBonus(targetEquipment, false);
		equipmentAttributeLabel.text = attributeInfo.GetChineseString();

	    // Rank 2 and above show the weapon's own special effect in the highlight colour.
	    if (targetEquipment.rank > 1)
	    {
	        anotherEquipmentAttributeLabel.text = "[FFD995]" + HelperTools.GetWeaponSpecailEffectChineseString(targetEquipment);
	    }
	    else
	    {
	        // Below rank 2, a new C_Weapon is filled with Copy and given rank 2. The label then
	        // previews the rank-2 effect in grey. The rank is changed on the temporary object, not
	        // on targetEquipment.
	        C_Weapon tempUpgradeWeapon = new C_Weapon();
	        tempUpgradeWeapon.Copy(targetEquipment);
	        tempUpgradeWeapon.rank = 2;
	        anotherEquipmentAttributeLabel.text = "[808080]" +HelperTools.GetWeaponSpecailEffectChineseString(tempUpgradeWeapon) ;
	    }

        string setInfos = string.Empty;

        // Set entries are joined with no separator, so each entry's ToString must supply its own
        // spacing.
        for (int i = 0; i < targetEquipment.setInfoList.Count; i++)
		{
		    setInfos += targetEquipment.setInfoList[i].ToString();
        }

		equipmentSetInfoLabel.text = setInfos;
        // Reuses the bonus computed for the attribute label, so power and attributes come from the
        // same calculation.
        battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(attributeInfo.battlePower);
        CheckRankUpBtnShowingState();

        if (isAllGemSlotClear)
        {
            // Tutorial 27 is checked only when every socket is filled.
            TutorialManager.Instance.CheckTutorial(27);
        }

        equipmentRaiseAlertMark.ApplyInfo(targetEquipment.canRaise);
	    theEnchantDetailRoot.ApplyInfo(targetEquipment);

	    // The arrows follow the change-equipment flag: both are shown or both are hidden.
	    if (!showChangeEquipmentBtn)
	    {
	        leftArrow.SetActive(false);
	        rightArrow.SetActive(false);
	    }
	    else
	    {
	        leftArrow.SetActive(true);
	        rightArrow.SetActive(true);
	    }
	}

    /// <summary>
    /// Shows exactly one of the two buttons. Rank-up appears when every gem ID is positive, and
    /// one-button insert appears otherwise. An empty gemSlotList counts as fully filled and shows
    /// rank-up.
    /// </summary>
    void CheckRankUpBtnShowingState()
    {
        bool isAllGemSlotIsFilled = true;

        for (int i = 0; i < operatingEquipmentCache.gemSlotList.Count; i++)
        {
            if (operatingEquipmentCache.gemSlotList[i] <= 0)
            {
                isAllGemSlotIsFilled = false;
            }
        }

        rankUpBtnGO.SetActive(isAllGemSlotIsFilled);
        oneBtnInsertBtnGO.SetActive(!isAllGemSlotIsFilled);
    }

	#region UI

	#region Page Btn

	public void OnReturnBtnClicked()
	{
		UIMain.Instance.ReturnToLastUIState();
	}

    public void OnChangeEquipmentBtnClicked()
    {
        UIMain.Instance.FadeToEquipmentListChangeEquipmentPanel(operatingEquipmentCache.equipmentType, UIMain.Instance.GetRecentOperatingEquipmentSetType());
    }

    public void OnStrengthenBtnClicked()
    {
        UIMain.Instance.FadeToEquipmentStrengthenPanel(operatingEquipmentCache);
    }

    public void OnAwakeBtnClicked()
    {
        UIMain.Instance.FadeToEquipmentAwakeDetailPanel(operatingEquipmentCache);
    }

    public void OnRaiseupBtnClicked()
    {
        if (!HelperTools.CheckFunctionUnlocked(FunctionUnlockConfigManager.目标功能ID.装备系统))
        {
            return;
        }

        UIMain.Instance.FadeToEquipmentRaiseUpPanel(operatingEquipmentCache);
    }

    public void OnRankUpOrOneBtnInlayBtnPress()
    {
        lastBtnPressTime = Time.timeSinceLevelLoad;
        needToUpdate = true;
    }

    public void OnRankUpOrOneBtnInlayBtnReleased()
    {
        needToUpdate = false;
    }

    public void OnRankupBtnClicked()
    {
        EquipmentConfigManger.EquipmentRankConfig rankConfig =
            EquipmentConfigManger.GetEquipmentRankConfig(operatingEquipmentCache.rank);

        // Rank-up goes ahead only if the player's rebirth count reaches the current rank's
        // requirement. Otherwise a single-button box shows the required count.
        if (GameData.Instance.playerInfo.rebornTimes >= rankConfig.needPlayerRebornTimes)
        {
            OnRankUpBtnClickedImpl();
        }
        else
        {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无法进阶),string.Format(LSCManager.GetLS(LSInfo.转生次数不足_需要_转才能进阶),rankConfig.needPlayerRebornTimes));
        }
    }

    public void OnOneBtnInsertBtnClicked()
    {
        Debug.LogWarning("EquipmentDetailPanel OnOneBtnInsertBtnClicked called");
        GameMain.instance.EnterWaitServerPanel();
        // Asks the server to fill the sockets in one step. The wait panel stays up until the reply
        // arrives.
        NetSender.instance.Send_WeaponInLayOneKey(operatingEquipmentCache.ItemID, 1);
    }

    private void OnRankUpBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_WEAPON_RANKUP(operatingEquipmentCache.ItemID, 1);
    }

    private void OnBtnRankUpImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_WEAPON_RANKUP(operatingEquipmentCache.ItemID, -1);
    }

    private void UnEquip()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_WEAPON_UNEQUIP(operatingEquipmentCache.ItemID);
    }

    public void OnChangeBtnClicked()
    {
    }

	#endregion

	#region Gem

    /// <summary>
    /// Works out what an empty socket allows. Holding the exact gem allows a direct insert.
    /// Otherwise, the highest lesser gem owned may be merged up if energy covers the gemValue gap;
    /// for example, target 50 and lesser 20 need 30 energy.
    /// </summary>
    private GemSlotState CheckGemSlotState(int gemSlotNo,out int targetGemItemID, out double outputGemEssenceNumNeeded)
    {
        //已镶嵌态
        if (operatingEquipmentCache.gemSlotList[gemSlotNo] > 0)
        {
            targetGemItemID = -1;
            outputGemEssenceNumNeeded = 0;

            return GemSlotState.InsertGem;
        }

        // The same helper is used by OnGemSlotClicked and FindLesserGemForTargetGem, so the three
        // agree on which gem a socket needs.
        targetGemItemID = HelperTools.GetTargetGemNeededForInsert(operatingEquipmentCache, gemSlotNo);
        outputGemEssenceNumNeeded = 0; //先占位一下作为没有融合进行时的显示

        // Owning even one of the exact gem is enough for a direct insert.
        double itemNum = GameData.Instance.playerInfo.GetItemNum(targetGemItemID);

        //直接可以镶嵌的状态
        if (itemNum > 0)
        {
            return GemSlotState.DirectInsertAvailable;
        }

        int lesserGemID = FindLesserGemForTargetGem(EquipmentConfigManger.GetEquipmentConfig(
                operatingEquipmentCache.ItemID).gemSlots[gemSlotNo], operatingEquipmentCache.rank);

        //有下位宝石可以进行镶嵌的状态
        if (lesserGemID > 0)
        {
            ItemConfigManager.ItemConfig targetGemConfig = ItemConfigManager.GetItemConfig(targetGemItemID);
            ItemConfigManager.ItemConfig lesserGemConfig = ItemConfigManager.GetItemConfig(lesserGemID);

            double diff = targetGemConfig.gemValue - lesserGemConfig.gemValue;

            // The comparison is inclusive. With a gap of 30, having exactly 30 Energy still allows
            // the merge, while 29 reports GemEssenceNotEnough with 30 as the amount needed.
            if (GameData.Instance.playerInfo.Energy >= diff)
            {
                return GemSlotState.CompoundAndInsertAvailable;
            }
            else
            {
                outputGemEssenceNumNeeded = diff;
                return GemSlotState.GemEssenceNotEnough;
            }
        }
        
        return GemSlotState.NotEvenHaveABaseGem;
    }

    /// <param name="gemSlotNo">Starts from 0</param>
    public void OnGemSlotClicked(int gemSlotNo)
    {
        // Recorded before any branch, so OnGemComposeResult always sends the socket that was
        // clicked last.
        operatingGemSlotNum = gemSlotNo;
        Debug.LogWarning("OnGemSlotClicked called gemSlotNo = " + gemSlotNo);
        int targetGemItemID = HelperTools.GetTargetGemNeededForInsert(operatingEquipmentCache, gemSlotNo);

        //已经有宝石镶嵌那就是普通的展示tips
        if (operatingEquipmentCache.gemSlotList[gemSlotNo] > 0)
        {
            // A filled socket only opens a tip. The tip uses a temporary gem item with count 1
            // built from the helper's gem ID for this socket.
            C_Item targetGemItem = new C_Item();
            targetGemItem.ItemID = targetGemItemID;
            targetGemItem.type = (int)ItemTypeCode.Gem;
            targetGemItem.Num = 1;
            UIMain.Instance.ShowTips(targetGemItem, TipsFromScreenType.Reward);
            return;
        }

        //这个就是EquipmentConfig里的Slot了
        int targetColorID =
                        EquipmentConfigManger.GetEquipmentConfig(
                            operatingEquipmentCache.ItemID).gemSlots[gemSlotNo];

        Debug.LogWarning("targetGemItemID = " + targetGemItemID);

        double num = GameData.Instance.playerInfo.GetItemNum(targetGemItemID);

        // Mirrors CheckGemSlotState. Owning the exact gem opens the insert panel; otherwise the
        // code tries a merge from a lesser gem.
        if (num > 0)
        {
            theGemInsertPanel.PopUp(targetEquipmentCache, gemSlotNo, targetGemItemID);
        }
        else
        {
            int lesserGemItemIDID = FindLesserGemForTargetGem(
                EquipmentConfigManger.GetEquipmentConfig(
                    operatingEquipmentCache.ItemID).gemSlots[gemSlotNo], operatingEquipmentCache.rank);

            Debug.LogWarning("lesserGemItemID = " + lesserGemItemIDID);
            //如果找到了一个小于targetIDNeeded的存在的最大宝石；显示融合小于targetIDNeeded宝石界面
            //其余的情况什么都不做
            if (lesserGemItemIDID > 0)
            {
                // Cached here because the compound reply handled in OnGemComposeResult does not
                // supply the target ID used for the inlay.
                targetGemCompoundIDCache = targetGemItemID;
                theGemCompoundPanel.PopUp(targetGemItemID, lesserGemItemIDID, targetColorID);
            }
            else
            {
                Debug.LogError("Cannot Find LesserGem Do Nothing");
            }
        }
    }

    /// <summary>
    /// Searches ranks rank - 1 down to 1, highest first, so the highest-tier owned gem of this colour
    /// is returned rather than the lowest. Returns 0 when none is owned, which includes any gear
    /// of rank 1 or lower.
    /// </summary>
    private int FindLesserGemForTargetGem(int colorID, int rank)
    {
        // A rank of 1 or less makes the loop start below 1, so it never runs.
        for (int i = rank - 1; i >= 1; i--)
        {
            int tempGemItemID = HelperTools.GetTargetGemNeededForInsert(colorID, i);

            double num = GameData.Instance.playerInfo.GetItemNum(tempGemItemID);

            if (num > 0)
            {
                return tempGemItemID;
            }
        }

        return 0;
    }

    public void RefreshScreen()
    {
        // Sub-panels are closed before the rebuild so that none stays open over stale data.
        UIMain.Instance.UpdateAlerts();
        theGemInsertPanel.Close();
        theGemCompoundPanel.Close();
        // The weapon is fetched again from player data by ItemID so the rebuild reflects changes
        // made by the server.
        C_Weapon weapon = GameData.Instance.playerInfo.GetWeapon(targetEquipmentCache.ItemID);
        ApplyInfo(weapon, showChangeEquipmentbtnCache);
    }

    public void OnGemComposeResult(C_DiamondComposeResult result)
    {
        Debug.LogError("EquipmentDetailPanel OnGemComposeResult called result diamond = " + result.diamond);
        Debug.LogError("operatingEquipmentCache.ItemID = " + operatingEquipmentCache.ItemID);
        Debug.LogError("operatingGemSlotNum = " + operatingGemSlotNum);
        // The socket number is sent one-based; for example, zero-based socket 2 goes out as 3.
        NetSender.instance.SEND_WEAPON_DIMAND_INLAY(operatingEquipmentCache.ItemID, operatingGemSlotNum + 1, targetGemCompoundIDCache);
    }

    #endregion

    #region 内部小API
    public void OpenEquipmentInfoPopUp()
    {
        UIMain.Instance.theEquipmentInfoPopUp.ApplyInfo(targetEquipmentCache);
    }

    public void OnChangeToLeftEquipmentBtnClicked()
    {
        // Neighbouring weapons are looked up by the config's itemType. The result is shown while
        // keeping the cached change-button visibility.
        EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(operatingEquipmentCache.ItemID);

        C_Weapon weapon = HelperTools.GetLeftWeaponOfTargetWeaponType(config.itemType);
        ApplyInfo(weapon, showChangeEquipmentbtnCache);
    }

    public void OnChangeToRightEquipmentBtnClicked()
    {
        EquipmentConfigManger.EquipmentConfig config = EquipmentConfigManger.GetEquipmentConfig(operatingEquipmentCache.ItemID);

        C_Weapon weapon = HelperTools.GetRightWeaponOfTargetWeaponType(config.itemType); ;
        ApplyInfo(weapon, showChangeEquipmentbtnCache);
    }

    public void UpdateRecentOperatingEquipmentCache(C_Weapon targetNewWeapon)
    {
    }
    #endregion

    #endregion
}
