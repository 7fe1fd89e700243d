/*
 * Shows and edits one retinue from a formation slot or a chosen retinue. ApplyInfoWithTop or
 * ApplyInfoNoTop sets the layout, then ApplyInfo fills labels, rune slots, skills and relic
 * effects from config and player data. ApplyInfo also caches the retinue in operatingRetinueCache,
 * which the button handlers read when they open other panels or send network requests. Update runs
 * two timers: one swaps the normal and PVP attribute labels every 7 seconds, and one turns a
 * rank-up press held over 2 seconds into a confirmation box. RefreshScreen re-reads the cached
 * retinue from player data and applies it again. operatingFormationSlot must be set before
 * ApplyInfoWithTop, because that method indexes the formation list with it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EntourageDetailPanel : MonoBehaviour
{
    public EntourageDetailTopEntourageList theTopEntourageList;
    public UILabel resonanceLevelLabel;
    public UILabel starMarkLevelLabel;
    public RetinueDetailStarMarkPopUp theRetinueStarMarkPopUp;
    public RetinueDetailResonancePopUp theRetinueResonancePopUp;

    /// <summary>
    /// Recomputed on every ApplyInfoWithTop. While false, Update stops adding time, so the
    /// attribute labels stop alternating.
    /// </summary>
    public bool PVPISOpen = true;

    public UILabel battlePowerLabel;

    public EntourageStarRoot theStarRoot;
    public UILabel entourageNameLabel;
    public UILabel entourageLevelLabel;

    public EntourageDetailGemSlot[] gemSlots;

    public UILabel retinueSetInfoLabel;

    public RetinueAptitudeRoot theRetinueAptitudeRoot;
    public UILabel retinueAptitudeLabel;
    public UILabel retinueAttributeLabel;
    public UILabel retinuePVPAttributeLabel;

    public GameObject retinueEmptySlotGO;
    public GameObject retinueRederingTextureGO;

    public GameObject InPVPBg;
    public GameObject NotInPVPBg;

    /// <summary>
    /// Holds the retinue on screen. ApplyInfo sets it, possibly to an empty C_Retinue whose ItemID
    /// is not positive, and OnReturnBtnClicked sets it to null. Handlers test it for null or for
    /// ItemID -1 before use.
    /// </summary>
    C_Retinue operatingRetinueCache;
    public C_Retinue OperatingRetinueCache
    {
        get
        {
            return operatingRetinueCache;
        }
        set
        {
            operatingRetinueCache = value;
        }
    }

    public GameObject retinueTopRoot;
    public GameObject retinueNotTopRoot;
    public GameObject returnBtnShowingWhenRetinueTopIsNotShown;

    public GameObject bigBlackForTopExist;
    public GameObject bigBlackForTopNotExist;

    /// <summary>
    /// Set to true by ApplyInfoWithTop and to false by ApplyInfoNoTop.
    /// </summary>
    bool lastEnterWithTop;

    /// <summary>
    /// Index into retinueFormationList in ApplyInfoWithTop and the slot highlighted in the top
    /// list. OnReturnBtnClicked resets it to 0.
    /// </summary>
    public int operatingFormationSlot;

    public GameObject rankUpSeriesBtnRoot;
    public GameObject rankUpBtnGO;
    public GameObject oneBtnInsertBtnGO;
    public GameObject oneBtnTakeDownRelicRoot;

    public UISprite[] retinueSkillSprites;
    public GameObject[] retinueSkillLockedMark;

    public RetinueDetailRuneInsertPanel theRetinueRuneInsertPanel;

    public SingleAlertMark awakeSingleAlertMark;
    public SingleAlertMark raiseUpSingleAlertMark;

    public RetinueDetailExclusiveEquipmentSlot theExclusiveEquipmentSlot;

    public RetinueDetailSoulContractRetinueSlot theSoulContractRetinueSlot;

    public UISprite retinueTypeIcon;
    public GameObject angelTypeIcon;
    public GameObject devilTypeIcon;
    public GameObject heroTypeIcon;

    public RetinueDetailDeityPopUp theDeityPopUp;
    public RetinueDetailRefreshDeityPopUp theRefreshDeityPopUp;

    /// <summary>
    /// Turned on when the shown retinue has a positive ItemID and off otherwise.
    /// </summary>
    public GameObject[] GOHideWhenNullRetinue;

    public UITexture retinueTexture;
    public UISprite retinueBorder;

    public UIScrollView[] bottomTwoScrollViews;
    public RetinueZoomInPanel theRetinueZoomInPanel;

    public UIScrollView retinueListRoot;

    public GameObject InPVPButton;
    public GameObject deityBtn;

    /// <summary>
    /// None is the starting value of recentType. The first ApplyInfo changes it to RuneType, so the
    /// rune section shows by default.
    /// </summary>
    public enum RuneRelicType
    {
        None,
        RelicType,
        RuneType
    }

    public RetinueDetailRelicRoot theRetinueDetailRelicRoot;

    public GameObject runeRoot;
    public GameObject shiftToRelicRootBtn;
    public GameObject shiftToRuneRootBtn;
    public GameObject changeBtn;
    bool isChange;

    public GameObject relicResonanceBtn;
    public GameObject anotherRelicResonanceBtn;

    public GameObject runeTypeBottomInfoLeft;
    public GameObject runeTypeBottomInfoRight;
    public GameObject relicTypeBottomInfoLeft;
    public GameObject relicTypeBottomInfoRight;
    public UILabel relicEffectLabel;
    public RetinueDetailRelicSetProp[] relicSetProp;

    RuneRelicType recentType;
    /// <summary>
    /// Every assignment re-toggles the whole rune/relic section: the roots, bottom info blocks,
    /// resonance buttons, change button, rank-up root and take-down root. Writing the recentType
    /// field directly would skip all of these toggles.
    /// </summary>
    public RuneRelicType RecentType
    {
        get
        {
            return recentType;
        }
        set
        {
            recentType = value;
            theRetinueDetailRelicRoot.gameObject.SetActive(recentType == RuneRelicType.RelicType);
            runeRoot.gameObject.SetActive(recentType == RuneRelicType.RuneType);
            // Each shift button switches to the other mode, so only the one leading away from the
            // current mode is shown. Both stay hidden when relics are not available.
            if (FunctionVersionManager.Instance.RelicAvailable())
            {
                shiftToRuneRootBtn.gameObject.SetActive(recentType == RuneRelicType.RelicType);
                shiftToRelicRootBtn.gameObject.SetActive(recentType == RuneRelicType.RuneType);
            }
            else
            {
                shiftToRuneRootBtn.gameObject.SetActive(false);
                shiftToRelicRootBtn.gameObject.SetActive(false);
            }
            changeBtn.SetActive(recentType == RuneRelicType.RuneType);
            relicResonanceBtn.SetActive(recentType == RuneRelicType.RelicType);
            anotherRelicResonanceBtn.SetActive(recentType == RuneRelicType.RelicType);
            runeTypeBottomInfoLeft.SetActive(recentType == RuneRelicType.RuneType);
            runeTypeBottomInfoRight.SetActive(recentType == RuneRelicType.RuneType);
            relicTypeBottomInfoLeft.SetActive(recentType == RuneRelicType.RelicType);
            relicTypeBottomInfoRight.SetActive(recentType == RuneRelicType.RelicType);
            rankUpSeriesBtnRoot.SetActive(recentType == RuneRelicType.RuneType);
            oneBtnTakeDownRelicRoot.SetActive(recentType == RuneRelicType.RelicType);
        }
    }
	public RetinueDetailPanelRelicResonancePopUp theRelicPopUp;

    /// <summary>
    /// Seconds counted toward the next 7-second label swap. Only Update changes it.
    /// </summary>
    float accumulatedTime = 0f;
    /// <summary>
    /// Which direction the next swap plays. It starts false, so the first swap takes the else
    /// branch.
    /// </summary>
    bool pvpShowNow = false;

    /// <summary>
    /// Runs two independent per-frame checks: the attribute label alternation and the long-press
    /// rank-up timer.
    /// </summary>
    void Update()
    {
        // isChange is set only in ApplyInfoWithTop, when function ID 63 is unlocked.
        if (isChange)
        {
            if (PVPISOpen)
            {
                accumulatedTime += Time.deltaTime;
            }
            // Subtracting 7 instead of resetting to 0 keeps the leftover time, so the cycle does
            // not drift. For example, 6.95 plus a 0.1 frame gives 7.05, which leaves 0.05.
            if (accumulatedTime > 7)
            {
                // The two labels always play their TweenAlpha in opposite directions, and the
                // directions flip on each period.
                if (pvpShowNow)
                {
                    retinueAttributeLabel.GetComponent<TweenAlpha>().PlayReverse();
                    retinuePVPAttributeLabel.GetComponent<TweenAlpha>().PlayForward();

                }
                else
                {
                    retinueAttributeLabel.GetComponent<TweenAlpha>().PlayForward();
                    retinuePVPAttributeLabel.GetComponent<TweenAlpha>().PlayReverse();
                }
                accumulatedTime -= 7;
                pvpShowNow = !pvpShowNow;
            }
        }
        // needToUpdate is true only between press and release. If the press lasts more than 2
        // seconds, a confirmation box opens whose callback is OnBtnRankUpImpl. Clearing the flag
        // makes this happen once per press.
        if (needToUpdate)
        {
            if (Time.timeSinceLevelLoad - lastBtnPressTime > RANK_UP_PRESS_WAITING_TIME)
            {
                UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.您要将这个随从尽可能的觉醒到最高阶吗), OnBtnRankUpImpl);
                needToUpdate = false;
            }
        }
    }
    /// <summary>
    /// Chooses the layout from the parameter, which defaults to true, not from lastEnterWithTop.
    /// </summary>
    public void ApplyLastEnterType(bool withTop = true)
    {
        if (withTop)
        {
            ApplyInfoWithTop();
        }
        else
        {
            ApplyInfoNoTop(operatingRetinueCache);
        }
    }
    /// <summary>
    /// Layout without the top formation list: the account panel and return button are shown. This
    /// path leaves the PVP layout and isChange as they were.
    /// </summary>
    public void ApplyInfoNoTop(C_Retinue targetRetinue)
    {
        UIMain.Instance.theAccountPanel.SetActive(true);
        lastEnterWithTop = false;
        retinueTopRoot.SetActive(false);
        retinueNotTopRoot.SetActive(true);
        returnBtnShowingWhenRetinueTopIsNotShown.SetActive(true);
        ApplyInfo(targetRetinue);
    }
    public void ApplyInfoWithTop()
    {
        if (GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(63))
        {
            isChange = true;
        }

        // In debug mode PVP is always open. Otherwise it needs peak formation to be available and
        // function ID 62 to be unlocked.
        if (GameDefine.DEBUG_MODE)
        {
            PVPISOpen = true;
        }
        else
        {
            PVPISOpen = (FunctionVersionManager.Instance.PeakFormationAvailable() && GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(62));
            
        }

        InPVPBg.SetActive(PVPISOpen);
        NotInPVPBg.SetActive(!PVPISOpen);
        // The clip regions share a right edge: 446+250 and 347+349 both equal 696. Only the left
        // edge moves, from -2 to 196, which leaves room for InPVPButton. UpdatePosition and
        // ResetPosition then realign the list to the new clip.
        if (PVPISOpen)
        {
            retinueListRoot.panel.baseClipRegion = new Vector4(446, 0, 500, 140);

            retinueListRoot.UpdatePosition();
            retinueListRoot.ResetPosition();

            InPVPButton.SetActive(true);

        }
        else
        {
            retinueListRoot.panel.baseClipRegion = new Vector4(347, 0, 698, 140);

            retinueListRoot.UpdatePosition();
            retinueListRoot.ResetPosition();
            InPVPButton.SetActive(false);

        }

        UIMain.Instance.theAccountPanel.SetActive(false);
        lastEnterWithTop = true;
        // Starts as a fresh C_Retinue. ApplyInfo shows the empty layout when the retinue is null
        // or its ItemID is not positive, so an empty slot shows the add-retinue placeholder.
        C_Retinue reference = new C_Retinue();
        // operatingFormationSlot must be a valid index into retinueFormationList. A retinueID of 0
        // or below means the slot is empty.
        if (GameData.Instance.playerInfo.retinueFormationList[operatingFormationSlot].retinueID > 0)
        {
            reference = GameData.Instance.playerInfo.GetRetinue(GameData.Instance.playerInfo.retinueFormationList[operatingFormationSlot].retinueID);
        }
        else 
        {
            Debug.Log("player do not contain any retinue ==> show an empty retinue");
        }


        retinueTopRoot.SetActive(true);
        retinueNotTopRoot.SetActive(false);
        // The top list is rebuilt before ApplyInfo, because ApplyInfo calls UpdateHighLight on it.
        theTopEntourageList.ApplyInfoImple(0, GameDefine.rebornTimesNeededToUnlockSlot);
        returnBtnShowingWhenRetinueTopIsNotShown.SetActive(false);


        ApplyInfo(reference);
    }


    /// <summary>
    /// Fills every widget for one retinue. It caches the retinue first, because
    /// CheckRankUpBtnShowingState and later handlers read operatingRetinueCache. It then takes
    /// either the filled branch or the empty branch, and finishes with steps shared by both.
    /// </summary>
    public void ApplyInfo(C_Retinue targetRetinue)
    {
        operatingRetinueCache = targetRetinue;

        theTopEntourageList.UpdateHighLight(operatingFormationSlot);

        resonanceLevelLabel.text = GameData.Instance.playerInfo.retinueResonanceLevel.ToString();
        starMarkLevelLabel.text = GameData.Instance.playerInfo.retinueStarMarkLevel.ToString();
        // A null retinue or a non-positive ItemID takes the empty branch.
        if (targetRetinue != null && targetRetinue.ItemID > 0)
        {
            for (int i = 0; i < GOHideWhenNullRetinue.Length; i++)
            {
                GOHideWhenNullRetinue[i].SetActive(true);
            }

            UIMain.Instance.theRetinueInfoPopUp.gameObject.SetActive(false);
            RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            entourageLevelLabel.text = targetRetinue.LV.ToString();

            theRetinueAptitudeRoot.ApplyInfo(targetRetinue, theRetinueConfig);

            RetinueConfigManger.RetinueRankConfig retinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(targetRetinue.rank);
            // The name is built from the rank ID, the config prefix plus name, and the awake
            // level.
            entourageNameLabel.text = HelperTools.AssembleRetinueName(retinueRankConfig.rankID, theRetinueConfig.prefix + theRetinueConfig.name, targetRetinue.awakeLevel);
            theStarRoot.SetStarNum(targetRetinue.raise);

            // gemSlots.Length drives the loop, so both config runeSlots arrays and runeInSlotList
            // need at least that many entries. The slot type is the sum of the two config values
            // plus 59000; for example, 1 and 2 give 59003.
            for (int i = 0; i < gemSlots.Length; i++)
            {
                int runeSlotType = theRetinueConfig.runeSlots[i] + retinueRankConfig.runeSlots[i] + 59000;
                gemSlots[i].ApplyInfo(targetRetinue.runeInSlotList[i], runeSlotType);
            }

            // One calculation feeds both the battle power label and the attribute text below.
            BonusBattleInfo bbi = GameData.Instance.playerInfo.CalculateSingleRetinueBattleInfoWithAllBonus(targetRetinue);

            battlePowerLabel.text = HelperTools.TranslateBigDecimalToGString(bbi.battlePower);

            // Set info entries are joined with no separator.
            string setInfoString = "";
            for (int i = 0; i < targetRetinue.retinueSetInfoList.Count; i++)
            {
                setInfoString += targetRetinue.retinueSetInfoList[i];
            }
            retinueSetInfoLabel.text = setInfoString;

            retinueAttributeLabel.text = bbi.GetChineseString();
            // The NGUI colour tags tint only the heading. The damage and HP lines follow on
            // separate lines.
            retinuePVPAttributeLabel.text = "[ff8200]" + LSCManager.GetLS(LSInfo.巅峰属性) + "[-]" + "\n" + LSCManager.GetLS(LSInfo.伤害) + ": " + HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePVPRetinueDA(targetRetinue)) + "\n" + LSCManager.GetLS(LSInfo.生命) + ": " + HelperTools.TranslateLongToGString(GameData.Instance.playerInfo.CalculatePVPRetinueHP(targetRetinue));

            retinueEmptySlotGO.SetActive(false);
            retinueBorder.gameObject.SetActive(true);
            // Sprite 0 holds the active skill, and sprites 1 to 3 hold passive skills 0 to 2. The
            // config is looked up again under the same ItemID.
            foreach (UISprite each in retinueSkillSprites)
            {
                each.gameObject.SetActive(true);
            }
            RetinueConfigManger.RetinueConfig theUpdateRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            retinueSkillSprites[0].spriteName = RetinueSkillConfigManager.GetRetinueActiveSkill(theUpdateRetinueConfig.retinueActiveSkill.SkillID).icon;
            retinueSkillSprites[1].spriteName = RetinueSkillConfigManager.GetRetinuePassiveSkill(theUpdateRetinueConfig.retinuePassiveSkill[0].SkillID).icon;
            retinueSkillSprites[2].spriteName = RetinueSkillConfigManager.GetRetinuePassiveSkill(theUpdateRetinueConfig.retinuePassiveSkill[1].SkillID).icon;
            retinueSkillSprites[3].spriteName = RetinueSkillConfigManager.GetRetinuePassiveSkill(theUpdateRetinueConfig.retinuePassiveSkill[2].SkillID).icon;

            HelperTools.SetRetinueTextures(theUpdateRetinueConfig.relatedPrefabName, retinueTexture);

            // The border sprite is named after the config's startRaise number.
            retinueBorder.spriteName = theUpdateRetinueConfig.startRaise.ToString();

            // 檢查覺醒技能是否解鎖
            int SkillIDToShow1 = -1;
            // Only awake powers below awakeLevel count. The last one with a positive
            // AlternativeActiveSkillID wins. For example, with awakeLevel 3 and alternatives at
            // indices 0 and 2, index 2's skill replaces sprite 0.
            for (int i = 0; i < theUpdateRetinueConfig.awakePowerIDList.Count; i++)
            {
                if (i < targetRetinue.awakeLevel)
                {
                    AwakePowerConfigManager.AwakePowerConfig awakePowerInfo = AwakePowerConfigManager.GetAwakePowerConfig(theUpdateRetinueConfig.awakePowerIDList[i]);
                    if (awakePowerInfo.AlternativeActiveSkillID > 0)
                    {
                        SkillIDToShow1 = awakePowerInfo.AlternativeActiveSkillID;
                    }
                }
            }
            if (SkillIDToShow1 > 0)
            {
                retinueSkillSprites[0].spriteName = RetinueSkillConfigManager.GetRetinueActiveSkill(SkillIDToShow1, 2).icon;
            }

            // Reads operatingRetinueCache, which was set at the top of this method.
            CheckRankUpBtnShowingState();
            if (awakeSingleAlertMark != null)
            {
                awakeSingleAlertMark.ApplyInfo(targetRetinue.canAwake);
            }
            raiseUpSingleAlertMark.ApplyInfo(targetRetinue.canRaise);

            theExclusiveEquipmentSlot.ApplyInfo(targetRetinue, targetRetinue.specialWeaponID);
            theSoulContractRetinueSlot.ApplyInfo(targetRetinue, targetRetinue.specialRetinueID);

            retinueTypeIcon.spriteName = theRetinueConfig.smallHeroType.ToString();
            theRetinueZoomInPanel.ApplyInfo(targetRetinue);

            // Effects are sorted by weighted value, highest first, and each becomes one line after
            // the green colour tag.
            List<C_RelicAttribute> relicAttributeList = targetRetinue.getTotalRelicAttributeList();
            string addOnString = "[00FF00]";
            relicAttributeList.Sort(CompareRelicAttribute);
            for (int i = 0; i < relicAttributeList.Count; i++)
            {
                addOnString += relicAttributeList[i].GetDescription() + "\n";
            }
            relicEffectLabel.text = addOnString;
            // Maps set ID to piece count. Walking counts 6 down to 1 orders the set IDs by count,
            // highest first; counts outside 1..6 are dropped, and ties follow dictionary order.
            // For example, {101:2, 205:4} gives [205, 101].
            Dictionary<int, int> totalDic = targetRetinue.GetRelicSetDic();
            List<int> targetSetID = new List<int>();
            for (int i = 6; i > 0; i--)
            {
                foreach (KeyValuePair<int, int> kvp in totalDic)
                {
                    if (kvp.Value == i)
                    {
                        targetSetID.Add(kvp.Key);
                    }
                }
            }
            // Sets fill the display slots in that order, and any leftover slots are hidden.
            for (int i = 0; i < relicSetProp.Length; i++)
            {
                if (i < targetSetID.Count)
                {
                    relicSetProp[i].ApplyInfo(targetSetID[i], totalDic[targetSetID[i]]);
                }
                else
                {
                    relicSetProp[i].Hide();
                }
            }
        }
        else
        {
            // Empty layout: labels are cleared, the placeholder name and "---" power are shown,
            // and every gem slot gets -1, -1.
            for (int i = 0; i < GOHideWhenNullRetinue.Length; i++)
            {
                GOHideWhenNullRetinue[i].SetActive(false);
            }

            retinueSetInfoLabel.text = string.Empty;
            entourageLevelLabel.text = string.Empty;
            theRetinueAptitudeRoot.Hide();
            entourageNameLabel.text = LSCManager.GetLS(LSInfo.点击添加随从);
            theStarRoot.SetStarNum(0);
            battlePowerLabel.text = "---";

            retinueAttributeLabel.text = string.Empty;
            retinuePVPAttributeLabel.text = string.Empty;

            for (int i = 0; i < gemSlots.Length; i++)
            {
                gemSlots[i].ApplyInfo(-1, -1);
            }
            retinueEmptySlotGO.SetActive(true);
            retinueBorder.gameObject.SetActive(false);
            foreach (UISprite each in retinueSkillSprites)
            {
                each.gameObject.SetActive(false);
            }
            rankUpBtnGO.SetActive(false);
            oneBtnInsertBtnGO.SetActive(false);

            awakeSingleAlertMark.ApplyInfo(false);
            raiseUpSingleAlertMark.ApplyInfo(false);


            // Slots receive null and 0 so they show no equipment or contract.
            theExclusiveEquipmentSlot.ApplyInfo(null, 0);
            theSoulContractRetinueSlot.ApplyInfo(null, 0);
        }

        // Every lock mark is shown first, then each one is hidden once rank reaches that skill's
        // unlock rank. The index order matches the skill sprite order.
        if (targetRetinue != null && targetRetinue.ItemID > 0)
        {
            RetinueConfigManger.RetinueConfig TheRetinueConfig = RetinueConfigManger.GetRetinueConfig(targetRetinue.ItemID);
            foreach (GameObject each in retinueSkillLockedMark)
            {
                each.SetActive(true);
            }
            if (targetRetinue.rank >= TheRetinueConfig.retinueActiveSkill.SkillUnlockRank)
            {
                retinueSkillLockedMark[0].SetActive(false);
            }
            if (targetRetinue.rank >= TheRetinueConfig.retinuePassiveSkill[0].SkillUnlockRank)
            {
                retinueSkillLockedMark[1].SetActive(false);
            }
            if (targetRetinue.rank >= TheRetinueConfig.retinuePassiveSkill[1].SkillUnlockRank)
            {
                retinueSkillLockedMark[2].SetActive(false);
            }
            if (targetRetinue.rank >= TheRetinueConfig.retinuePassiveSkill[2].SkillUnlockRank)
            {
                retinueSkillLockedMark[3].SetActive(false);
            }
        }

        // Scroll views are reset after their content changes, so they start at the top.
        foreach (UIScrollView each in bottomTwoScrollViews)
        {
            each.ResetPosition();
        }

        // The relic root receives the retinue even when it is null or empty.
        if (theRetinueDetailRelicRoot != null)
        {
            theRetinueDetailRelicRoot.ApplyInfo(targetRetinue);
        }
        // This goes through the property so the widgets toggle on the first fill. Later fills keep
        // the mode the user chose.
        if (recentType == RuneRelicType.None)
        {
            RecentType = RuneRelicType.RuneType;
        }

        deityBtn.SetActive(FunctionVersionManager.Instance.DeityAvailable());


    }

    /// <summary>
    /// Used as the List.Sort comparison. It orders by weighted value, highest first, and by
    /// ascending type when the values are equal.
    /// </summary>
    static int CompareRelicAttribute(C_RelicAttribute a, C_RelicAttribute b)
    {
        Double valueForA = CalculateRelicAttributeValue(a);
        Double valueForB = CalculateRelicAttributeValue(b);

        if (valueForA != valueForB)
        {
            return valueForB.CompareTo(valueForA);
        }
        else
        {
            return a.type.CompareTo(b.type);
        }
    }

    /// <summary>
    /// Weight is value times multiplies, scaled by type: 0.43 for types 1 to 8, 1.5 for 11, 0.75
    /// for 12, 2 for 15, and 1 otherwise. For example, type 3 with 100×2 gives 86 and type 11 with
    /// 50×1 gives 75, so type 3 sorts first.
    /// </summary>
    static Double CalculateRelicAttributeValue(C_RelicAttribute targetRelicAttribute)
    {
        int totalValue = targetRelicAttribute.value * targetRelicAttribute.multiplies;
        if (targetRelicAttribute.type >= 1 & targetRelicAttribute.type <= 8)
        {
            return totalValue * 0.43;
        }
        else if (targetRelicAttribute.type == 11)
        {
            return totalValue * 1.5;
        }
        else if (targetRelicAttribute.type == 12)
        {
            return totalValue * 0.75;
        }
        else if (targetRelicAttribute.type == 15)
        {
            return totalValue * 2;
        }
        else
        {
            return totalValue;
        }
    }

    /// <summary>
    /// The list counts as full only if every entry is above 0, and an empty list counts as full.
    /// Exactly one of the rank-up and one-key inlay buttons is shown.
    /// </summary>
    void CheckRankUpBtnShowingState()
    {
        bool full = true;
        for (int i = 0; i < operatingRetinueCache.runeInSlotList.Count; i++)
        {
            if (operatingRetinueCache.runeInSlotList[i] <= 0)
            {
                full = false;
            }
        }
        rankUpBtnGO.SetActive(full);
        oneBtnInsertBtnGO.SetActive(!full);
    }

    public void SetRecentOperatingFormationSlot(int formationSlot)
    {
        operatingFormationSlot = formationSlot;
    }

    /// <summary>
    /// Clears the cached retinue and slot before leaving the screen.
    /// </summary>
    public void OnReturnBtnClicked()
    {
        operatingRetinueCache = null;
        operatingFormationSlot = 0;
        UIMain.Instance.ReturnToLastUIState();
    }

    /// <summary>
    /// The retinue list opens if any retinue could be swapped in or a retinue is cached. Otherwise
    /// the VIP offer pop-up is shown.
    /// </summary>
    public void OnChangeEntourageBtnClicked()
    {
        if (HaveEntourageToChange() || OperatingRetinueCache != null)
        {
            UIMain.Instance.FadeToRetinueListPanelForChangingRetinue(operatingFormationSlot);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDoUWantANewRetinue();
        }
    }

    /// <summary>
    /// Returns true on the first match among three checks. First, the first VIP reward can be
    /// claimed or has been claimed. Second, a retinue has relatedFormationID below 0. Third, an
    /// item of type 2 maps to a retinue the player does not own and the player holds at least
    /// needCrackNum of it; for example, 30 held against a need of 30 passes.
    /// </summary>
    public bool HaveEntourageToChange()
    {
        if (GameData.Instance.playerInfo.VIPFirstCanClaim || GameData.Instance.playerInfo.VIPFirstHasClaimed)
        {
            return true;
        }

        for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
        {
            if (GameData.Instance.playerInfo.retinueList[i].relatedFormationID < 0)
            {
                return true;
            }
        }

        for (int i = 0; i < ItemConfigManager.itemConfigList.Count; i++)
        {

            if (ItemConfigManager.itemConfigList[i].itemType == 2)
            {
                int itemID = ItemConfigManager.itemConfigList[i].ID;
                RetinueConfigManger.RetinueConfig reference = RetinueConfigManger.GetRetinueConfigForTargetCrack(itemID);

                int needCrackNum = reference.needCrackNum;
                double currentNum = GameData.Instance.playerInfo.GetItemNum(itemID);
                bool alreadyHaveIt = false;
                for (int j = 0; j < GameData.Instance.playerInfo.retinueList.Count; j++)
                {
                    if (GameData.Instance.playerInfo.retinueList[j].ItemID == reference.ID)
                    {
                        alreadyHaveIt = true;
                    }
                }
                if (!alreadyHaveIt)
                {
                    if (currentNum >= needCrackNum)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Opens strengthening only for a cached retinue whose ItemID is not -1.
    /// </summary>
    public void OnStrengthenBtnClicked()
    {
        if (operatingRetinueCache != null)
        {
            if (operatingRetinueCache.ItemID != -1)
            {
                UIMain.Instance.FadeToRetinueStrengthenPanel(operatingRetinueCache);
            }
        }
    }

    /// <summary>
    /// Also requires function ID 4 to be unlocked.
    /// </summary>
    public void OnRaiseupBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(4))
        {
            if (operatingRetinueCache != null)
            {
                if (operatingRetinueCache.ItemID != -1)
                {
                    UIMain.Instance.FadeToRetinueRaisePanel(operatingRetinueCache);
                }
            }
        }
    }

    float lastBtnPressTime;
    bool needToUpdate = false;

    /// <summary>
    /// Seconds a press must last before Update shows the rank-up confirmation.
    /// </summary>
    const float RANK_UP_PRESS_WAITING_TIME = 2f;

    /// <summary>
    /// Press time uses the same clock that Update compares against.
    /// </summary>
    public void OnRankUpOrOneBtnInlayBtnPress()
    {
        lastBtnPressTime = Time.timeSinceLevelLoad;
        needToUpdate = true;
    }

    public void OnRankUpOrOneBtnInlayBtnReleased()
    {
        needToUpdate = false;
    }

    /// <summary>
    /// Sends a rank-up request with last argument 1 only if function ID 5 is unlocked, a real
    /// retinue is cached, every rune slot is filled and reborn times meet the rank config.
    /// Otherwise a message box shows which condition failed.
    /// </summary>
    public void OnRankupBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(5))
        {
            if (operatingRetinueCache != null)
            {
                if (operatingRetinueCache.ItemID != -1)
                {
                    bool readyToRankUp = true;
                    for (int i = 0; i < operatingRetinueCache.runeInSlotList.Count; i++)
                    {
                        if (operatingRetinueCache.runeInSlotList[i] <= 0)
                        {
                            readyToRankUp = false;
                        }
                    }

                    if (readyToRankUp)
                    {
                        RetinueConfigManger.RetinueRankConfig retinueRankConfig = RetinueConfigManger.GetRetinueRankConfig(operatingRetinueCache.rank);
                        if (GameData.Instance.playerInfo.rebornTimes >= retinueRankConfig.needPlayerRebornTimes)
                        {
                            GameMain.instance.EnterWaitServerPanel();
                            NetSender.instance.Send_RetinueRankUp(operatingRetinueCache.ItemID, operatingRetinueCache.rank, 1);
                        }
                        else
                        {
                            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.无法进阶), string.Format(LSCManager.GetLS(LSInfo.转生次数不足_需要_转才能进阶), retinueRankConfig.needPlayerRebornTimes));
                        }
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.符文没镶满), LSCManager.GetLS(LSInfo.请先去镶满好么别闹));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sends the one-key inlay request for the cached retinue.
    /// </summary>
    public void OnOneBtnInsertBtnClicked()
    {
        if (operatingRetinueCache != null)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.Send_RetinueInLayOneKey(operatingRetinueCache.ItemID, 1);
        }
    }

    /// <summary>
    /// Callback of the long-press confirmation. It sends the rank-up with last argument -1, unlike
    /// the click path.
    /// </summary>
    private void OnBtnRankUpImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueRankUp(operatingRetinueCache.ItemID, operatingRetinueCache.rank, -1);
    }

    /// <summary>
    /// Called to redraw the screen. It rebuilds the top list, and if a retinue is cached, it
    /// updates alerts, closes the rune insert panel and applies the retinue re-read by ItemID. With
    /// nothing cached it returns to the main state.
    /// </summary>
    public void RefreshScreen()
    {
        theTopEntourageList.ApplyInfoImple(0, GameDefine.rebornTimesNeededToUnlockSlot);

        if (operatingRetinueCache != null)
        {
            theTopEntourageList.UpdateAlertOnSingleRetinue();
            UIMain.Instance.UpdateAlerts();
            theRetinueRuneInsertPanel.Close();
            ApplyInfo(GameData.Instance.playerInfo.GetRetinue(operatingRetinueCache.ItemID));
        }
        else
        {
            UIMain.Instance.FadeToUIState(UIState.MainState);
        }
    }

    void UnAttend()
    {

    }

    #region gemClicked
    /// <summary>
    /// Opens the insert panel for the cached retinue and the clicked slot.
    /// </summary>
    public void OnGemSlotClickedForInLay(int runeSlotNo, int waitingRuneID)
    {
        theRetinueRuneInsertPanel.PopUp(operatingRetinueCache, runeSlotNo, waitingRuneID, true);
    }

    /// <summary>
    /// A temporary item of type 4 with count 1 is built only to feed the tips view.
    /// </summary>
    public void OnGemSlotClickedForAlreadyInLay(int runeSlotNo, int waitingRuneID)
    {
        C_Item theItem = new C_Item();
        theItem.ItemID = waitingRuneID;
        theItem.type = 4;
        theItem.Num = 1d;

        UIMain.Instance.ShowTips(theItem, TipsFromScreenType.Reward);
    }

    /// <summary>
    /// Carries the clicked slot and rune through the confirmation and server round trip. A new
    /// click before the result arrives overwrites both.
    /// </summary>
    int gemSlotNoCache;
    int waitingRuneIDCache;
    /// <summary>
    /// Compose flow: a confirmation shows the cost and current rune mana, ComposeGemImple sends the
    /// compose, and OnRuneComposeResult then inlays the produced rune into the cached slot.
    /// </summary>
    public void OnGemSlotClickedForComposeGem(int gemSlotNo, int waitingRuneID)
    {
        gemSlotNoCache = gemSlotNo;
        waitingRuneIDCache = waitingRuneID;
        ItemConfigManager.ItemConfig targetItem = ItemConfigManager.GetItemConfig(waitingRuneID);

        string gemName = targetItem.name;
        double needRuneMana = targetItem.gemValue;//GemValue
        double runeMana = GameData.Instance.playerInfo.runeMana;
        UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.符文合成), string.Format(LSCManager.GetLS(LSInfo.您当前拥有_符能_是否要消耗_符能_生成_), HelperTools.TranslateDoubleToGString(needRuneMana), gemName, HelperTools.TranslateDoubleToGString(runeMana)), ComposeGemImple);
    }

    void ComposeGemImple()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RuneCompose(waitingRuneIDCache, 1);
    }

    /// <summary>
    /// Inlays result.runeID into gemSlotNoCache on the cached retinue.
    /// </summary>
    public void OnRuneComposeResult(C_RuneComposeResult result)
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.Send_RetinueRunesInLayRequest(operatingRetinueCache.ItemID, gemSlotNoCache, result.runeID);
    }
    #endregion

    /// <summary>
    /// Opens the info pop-up only for a cached retinue with a positive ItemID. Otherwise it logs an
    /// error.
    /// </summary>
    public void OpenRetinueInfoPropRoot()
    {
        if (operatingRetinueCache != null)
        {
            if (operatingRetinueCache.ItemID > 0)
            {
                UIMain.Instance.theRetinueInfoPopUp.ApplyInfo(operatingRetinueCache);
            }
            else
            {
                Debug.LogError("operatingRetinueCache.ItemID <= 0");
            }
        }
    }

    public void OnRetinueResonanceBtnClicked()
    {
        theRetinueResonancePopUp.ApplyInfo();
    }

    public void OnRetinueStarMarkBtnClicked()
    {
        theRetinueStarMarkPopUp.ApplyInfo();
    }

    /// <summary>
    /// Logs each formation's formationID and retinueID, then sends the whole formation list.
    /// </summary>
    public void OnApplyToTournamentBtnClicked()
    {
        GameMain.instance.EnterWaitServerPanel();


        for (int i = 0; i < GameData.Instance.playerInfo.retinueFormationList.Count; i++)
        {
            int testFormationID = GameData.Instance.playerInfo.retinueFormationList[i].formationID;
            int testRetinueID = GameData.Instance.playerInfo.retinueFormationList[i].retinueID;
            Debug.Log("formationID = " + testFormationID + " retinueID = " + testRetinueID);
        }

        NetSender.instance.SendArenaFormationChange(GameData.Instance.playerInfo.retinueFormationList);
    }

    /// <summary>
    /// The zoom panel is activated before ZoomIn.
    /// </summary>
    public void OnRetinueRenderingTextureClicked()
    {
        theRetinueZoomInPanel.gameObject.SetActive(true);
        theRetinueZoomInPanel.ZoomIn();
    }

    public void OnRetinueZoomInBgClicked()
    {
        theRetinueZoomInPanel.ZoomOut();
    }

    /// <summary>
    /// Needs function ID 54 and rank 22 or higher. Otherwise a self-closing message is formatted
    /// with the rarity name for 7.
    /// </summary>
    public void OnDeityBtnClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(54))
        {
            if (operatingRetinueCache.rank >= 22)
            {
                theDeityPopUp.ApplyInfo(OperatingRetinueCache);
            }
            else
            {
                UIMain.Instance.PopUpSelfDisappearPopUpPanel(string.Format(LSCManager.GetLS(LSInfo.进阶为_开启), HelperTools.GetRarityChineseName(7)));
            }
        }
    }

    /// <summary>
    /// Re-applies aptitude from the cached retinue's config, so a retinue must be cached.
    /// </summary>
    public void RefreshRetinueAptitudeRoot()
    {
        RetinueConfigManger.RetinueConfig theRetinueConfig = RetinueConfigManger.GetRetinueConfig(operatingRetinueCache.ItemID);
        theRetinueAptitudeRoot.ApplyInfo(operatingRetinueCache, theRetinueConfig);
    }

    #region Tutorials
    /// <summary>
    /// Tutorial entry point that runs the normal deity click path.
    /// </summary>
    public void Tutorial116_OnDeityBtnClicked()
    {
        OnDeityBtnClicked();
    }
    #endregion

    public void UpdateOperatingRetinueCache(C_Retinue newRetinue)
    {
    }

    /// <summary>
    /// Opens PVP only when function ID 62 is unlocked.
    /// </summary>
    public void OnPVPFormationButtonClicked()
    {
        if (HelperTools.CheckFunctionUnlocked(62))
        {
            UIMain.Instance.PVPBtn();
        }
    }

    /// <summary>
    /// Fewer than 65 reborn times shows a message box, otherwise switches to relic mode.
    /// </summary>
    public void OnShiftToRelicBtnClicked()
    {
        if (GameData.Instance.playerInfo.rebornTimes < 65)
        {
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.提示), "轉生等級65級後開啟");
        }
        else
        {
            RecentType = RuneRelicType.RelicType;
        }

    }

    public void OnShiftToRuneBtnClicked()
    {
        RecentType = RuneRelicType.RuneType;
    }

    public void OnRelicResonanceBtnClicked()
    {
        theRelicPopUp.PopUp();
    }

    /// <summary>
    /// For every relic slot holding a relic, it enters the wait panel and sends one relic inlay
    /// request with first argument 0 and that slot's ID.
    /// </summary>
    public void OnOneBtnTakeDownRelicBtnClicked()
    {
        for (int i = 0; i < theRetinueDetailRelicRoot.relicSlotList.Count; i++)
        {
            if (theRetinueDetailRelicRoot.relicSlotList[i].relicCache != null)
            {
                GameMain.instance.EnterWaitServerPanel();
                NetSender.instance.SendRelicInlay(0, operatingRetinueCache.ItemID, theRetinueDetailRelicRoot.relicSlotList[i].slotID);
            }
        }
    }
}
