/*
 * Drives the player's battle HUD: an HP bar with a shield overlay, stat readouts, skill slots and
 * a separate goblin-stage reward panel. Init must run first, because it stores the maximum HP that
 * every later HP call divides by, picks which panel roots are visible for the current stage type,
 * and fills the stat labels. After that, ApplyInfo(BigDecimal) only sets a target fraction and a
 * dirty flag, and Update eases the shown fraction toward it each frame, redrawing both mirrored
 * bar sets and labels. Skill slot clicks come back through OnSkillClicked and are passed on to the
 * BattleManager.
 */
using UnityEngine;

public class PlayerHUD : MonoBehaviour {
    public UILabel playerHPLabel;
    public UISlider playerHPSlider;
    public UISlider playerShieldSlider;
    /// <summary>
    /// Fraction of max HP the bars are heading to, set by ApplyInfo and ApplyInfoInstant; Update
    /// eases the shown value toward it.
    /// </summary>
    private float targetPlayerHPSliderValueCache = 0;
    /// <summary>
    /// Fraction currently drawn on the bars, moved toward the target by Update.
    /// </summary>
    private float recentPlayerHPSliderValue = 0;

    //Workaround
    public UILabel anotherPlayerHPLabel;
    /// <summary>
    /// Every value written to the main HP label and sliders is written to these mirrored ones in
    /// the same statement.
    /// </summary>
    public UISlider anotherHPSlider;
    public UISlider anotherPlayerShieldSlider;

    /// <summary>
    /// Indexed in step with PlayerBattleInfo.playerSkillInfoList, so that list needs at least as
    /// many entries as this array.
    /// </summary>
    public PlayerSkillHUD[] playerSkillHUDs;

    /// <summary>
    /// Indexed by retinue slot number in PlayRetinueLevelUpEffect.
    /// </summary>
    public Transform[] retinueLevelUpEffectParents;

    public GameObject normalBottomBtnRoot, normalMiscInfoRoot;

    public NumGrowAnimationManager clickDamageNGAM, damageReductionNGAM, dpsNGAM, hppsNGAM;
    /// <summary>
    /// Set on a first-time Init and later raised only when a new value is higher; a grow animation
    /// plays only when a value beats its cache.
    /// </summary>
    private BigDecimal clickDamageCache = -1, damgeReductionCache = -1, dpsCache = -1, hppsCache = -1;
    public GameObject clickDamageBuffMark, damageReductionBuffMark, retinueDPSBuffMark, retinueHPPSBuffMark;
    public UILabel clickDamageBuffStackTimesLabel, damageReductionBuffStackTimesLabel, retinueDPSBuffStackTimesLabel, retinueHPPSBuffStackTimesLabel;
    public GameObject clickDamageDebuffMark, damageReductionDebuffMark, retinueDPSDebuffMark, retinueHPPSDebuffMark;
    public UILabel clickDamageDebuffStackTimesLabel, damageReductionDebuffStackTimesLabel, retinueDPSDebuffStackTimeLabel, retinueHPPSDebuffStackTimesLabel;
    public BuffDebuffDisplayPanel theBuffDebuffDisplayPanel;

    public GameObject goblinBottomBtnHiddenRoot;
    public GameObject playerSkillHUDRoot;
    public GameObject goblinMiscInfoRoot;
    public UILabel accumulatedGoldNumLabel, anotherSpecialLabel, getBoxNumLabel, criticalTimesLabel;

    private BigDecimal maxHPCache;
    /// <summary>
    /// Forces Update to redraw once even when the shown fraction already equals the target, so a
    /// changed shield or max HP reaches the bars and label.
    /// </summary>
    private bool isDirty = false;

    /// <summary>
    /// Battle time at which the goblin special label was last rewritten; Init resets it to 0.
    /// </summary>
    private float lastUpdateSpecialLabelAccumulatedTime = 0;

    /// <summary>
    /// Turns the shown fraction back into HP and lays out the HP and shield bars. If HP plus shield
    /// exceeds max HP, both bars are scaled to that total, so the shield bar is full and the HP
    /// part shrinks: with max 100, fraction 0.8 and shield 40 the total is 120, the HP bar shows
    /// 80/120 ≈ 0.67 and the shield bar 1. With shield 10 they show 0.8 and 0.9. Without a shield
    /// the HP bar takes the fraction directly and the shield bar is emptied.
    /// </summary>
    private void ApplyRecentPlayerHPSliderValue() {
        BigDecimal shieldValue = BuffManager.Instance.GetPlayerShieldValue();
        if (shieldValue > 0) {
            BigDecimal playerHPValue = (BigDecimal)(double)recentPlayerHPSliderValue * maxHPCache;
            if (playerHPValue + shieldValue > maxHPCache) {
                BigDecimal totalValue = playerHPValue + shieldValue;
                anotherHPSlider.value = playerHPSlider.value = (float)(playerHPValue / totalValue);
                anotherPlayerShieldSlider.value = playerShieldSlider.value = (float)((playerHPValue + shieldValue) / totalValue);
            } else {
                anotherHPSlider.value = playerHPSlider.value = (float)(playerHPValue / maxHPCache);
                anotherPlayerShieldSlider.value = playerShieldSlider.value = (float)((playerHPValue + shieldValue) / maxHPCache);
            }
        } else {
            anotherHPSlider.value = playerHPSlider.value = recentPlayerHPSliderValue;
            anotherPlayerShieldSlider.value = playerShieldSlider.value = 0;
        }
    }

    private void Update() {
        // Runs only while the bars are still moving or after ApplyInfo marked them dirty.
        if (recentPlayerHPSliderValue != targetPlayerHPSliderValueCache || isDirty) {
            isDirty = false;
            // A full target snaps at once and the label shows max HP itself rather than fraction
            // times max.
            if (targetPlayerHPSliderValueCache == 1f) {
                recentPlayerHPSliderValue = targetPlayerHPSliderValueCache;
                ApplyRecentPlayerHPSliderValue();
                SetPlayerHPLabel(maxHPCache);
            } else if (Mathf.Abs(targetPlayerHPSliderValueCache - recentPlayerHPSliderValue) < 0.001f) {
                recentPlayerHPSliderValue = targetPlayerHPSliderValueCache;
                ApplyRecentPlayerHPSliderValue();
                BigDecimal recentValue = (BigDecimal)(double)targetPlayerHPSliderValueCache * maxHPCache;
                SetPlayerHPLabel(recentValue);
            } else {
                // Otherwise the bars move 5% of the remaining gap per frame: from 1.0 toward 0.5
                // they go to 0.975, then about 0.951. The label shows the target HP at once; only
                // the bars ease.
                recentPlayerHPSliderValue = Mathf.Lerp(recentPlayerHPSliderValue, targetPlayerHPSliderValueCache, 0.05f);
                ApplyRecentPlayerHPSliderValue();
                BigDecimal recentValue = (BigDecimal)(double)targetPlayerHPSliderValueCache * maxHPCache;
                SetPlayerHPLabel(recentValue);
            }
        }
    }

    /// <summary>
    /// Sets the HUD up for the current stage. The goblin stage shows only its reward panel with the
    /// counters reset to 0; other stages show the normal panels, color the damage and DPS texts
    /// from the buff totals, and either seed the stat caches (first time) or animate stats that
    /// rose. Both paths then store max HP and draw the HP bar instantly; skill slots are set up and
    /// locked only on the first time.
    /// </summary>
    public void Init(PlayerBattleInfo inputPlayerBattleInfo, bool isFirstTime) {
        if (BattleManager.Instance.
                RecentBattleStageTypeCache != BattleStageType.GoblinBattleStage) {
            // Ladder and skill-battle stages hide the normal bottom buttons; every other
            // non-goblin stage shows them.
            if (BattleManager.Instance.
                    RecentBattleStageTypeCache == BattleStageType.LadderStage || BattleManager.Instance.
                    RecentBattleStageTypeCache == BattleStageType.SkillBattle)
                normalBottomBtnRoot.SetActive(false);
            else
                normalBottomBtnRoot.SetActive(true);

            normalMiscInfoRoot.SetActive(true);
            playerSkillHUDRoot.SetActive(true);
            goblinMiscInfoRoot.SetActive(false);

            // Two totals from BuffManager with different flag pairs; the first is checked for
            // gains above zero and the second for losses below zero.
            BonusBattleInfo upBonus = BuffManager.Instance.GetTotalBonusBattleInfo(true, false);
            BonusBattleInfo downBonus = BuffManager.Instance.GetTotalBonusBattleInfo(false, true);

            // A damage gain gives the green color tag; red is used only when there is no gain, so
            // a gain wins when both exist. The DPS tag below follows the same rule.
            string damageLabelMark = string.Empty;
            if (upBonus.damagePercentageUp > 0d) {
                damageLabelMark = "[00FF00]";
            } else if (downBonus.damagePercentageUp < 0d) {
                damageLabelMark = "[FF0000]";
            }
            else {
                damageLabelMark = string.Empty;
            }
            string dpsLabelMark = string.Empty;
            if (upBonus.dpsPercentageUp > 0d) {
                dpsLabelMark = "[00FF00]";
            } else if (downBonus.dpsPercentageUp < 0d) {
                dpsLabelMark = "[FF0000]";
            }
            else {
                dpsLabelMark = string.Empty;
            }

            // The first Init fills caches and labels without animation, whatever the values are.
            if (isFirstTime) {
                clickDamageCache = inputPlayerBattleInfo.damageAttack;
                damgeReductionCache = inputPlayerBattleInfo.damageReduction;
                dpsCache = inputPlayerBattleInfo.dps;
                hppsCache = inputPlayerBattleInfo.hpps;

                clickDamageNGAM.SetLabel(damageLabelMark
                        + HelperTools.TranslateBigDecimalToGString(inputPlayerBattleInfo.damageAttack));
                damageReductionNGAM.SetLabel(HelperTools.TranslateBigDecimalToGString(
                        inputPlayerBattleInfo.damageReduction));
                if (BattleManager.Instance.RecentBattleStageTypeCache ==
                        BattleStageType.SkillBattle) {
                    // Skill battles show the LSInfo.无效 localized text instead of a DPS number.
                    dpsNGAM.SetLabel(LSCManager.GetLS(LSInfo.无效));
                } else {
                    dpsNGAM.SetLabel(dpsLabelMark + HelperTools.TranslateBigDecimalToGString(
                            inputPlayerBattleInfo.dps));
                }
                hppsNGAM.SetLabel(HelperTools.TranslateBigDecimalToGString(inputPlayerBattleInfo.hpps));
            } else {
                // Later calls animate only a stat that rose above its cache; an equal or lower
                // value is set plainly and the cache stays as it is.
                if (inputPlayerBattleInfo.damageAttack > clickDamageCache) {
                    clickDamageCache = inputPlayerBattleInfo.damageAttack;
                    clickDamageNGAM.SetLabelWithGrowAnimation(damageLabelMark
                            + HelperTools.TranslateBigDecimalToGString(
                                    inputPlayerBattleInfo.damageAttack));
                } else {
                    clickDamageNGAM.SetLabel(damageLabelMark + HelperTools.TranslateBigDecimalToGString(
                            inputPlayerBattleInfo.damageAttack));
                }

                if (inputPlayerBattleInfo.damageReduction > damgeReductionCache) {
                    damgeReductionCache = inputPlayerBattleInfo.damageReduction;
                    damageReductionNGAM.SetLabelWithGrowAnimation(HelperTools.TranslateBigDecimalToGString(
                            inputPlayerBattleInfo.damageReduction));
                } else {
                    damageReductionNGAM.SetLabel(HelperTools.TranslateBigDecimalToGString(
                            inputPlayerBattleInfo.damageReduction));
                }

                // In a skill battle a higher DPS still shows the LSInfo.无效 text and does not raise
                // dpsCache.
                if (inputPlayerBattleInfo.dps > dpsCache) {
                    if (BattleManager.Instance.RecentBattleStageTypeCache ==
                            BattleStageType.SkillBattle) {
                        dpsNGAM.SetLabel(LSCManager.GetLS(LSInfo.无效));
                    } else {
                        dpsCache = inputPlayerBattleInfo.dps;
                        dpsNGAM.SetLabelWithGrowAnimation(dpsLabelMark +
                                HelperTools.TranslateBigDecimalToGString(inputPlayerBattleInfo.dps));
                    }
                } else if (BattleManager.Instance.RecentBattleStageTypeCache ==
                        BattleStageType.SkillBattle) {
                    dpsNGAM.SetLabel(LSCManager.GetLS(LSInfo.无效));
                } else {
                    dpsNGAM.SetLabel(dpsLabelMark + HelperTools.TranslateBigDecimalToGString(
                            inputPlayerBattleInfo.dps));
                }

                if (inputPlayerBattleInfo.hpps > hppsCache) {
                    hppsCache = inputPlayerBattleInfo.hpps;
                    hppsNGAM.SetLabelWithGrowAnimation(HelperTools.TranslateBigDecimalToGString(inputPlayerBattleInfo.hpps));
                } else {
                    hppsNGAM.SetLabel(HelperTools.TranslateBigDecimalToGString(inputPlayerBattleInfo.hpps));
                }
            }

            // Every non-goblin Init hides all buff and debuff marks.
            clickDamageBuffMark.SetActive(false);
            damageReductionBuffMark.SetActive(false);
            retinueDPSBuffMark.SetActive(false);
            retinueHPPSBuffMark.SetActive(false);
            clickDamageDebuffMark.SetActive(false);
            damageReductionDebuffMark.SetActive(false);
            retinueDPSDebuffMark.SetActive(false);
            retinueHPPSDebuffMark.SetActive(false);
        } else {
            normalBottomBtnRoot.SetActive(false);
            normalMiscInfoRoot.SetActive(false);
            playerSkillHUDRoot.SetActive(false);
            goblinMiscInfoRoot.SetActive(true);

            accumulatedGoldNumLabel.text = "0";
            anotherSpecialLabel.text = "0";
        }

        // Max HP must be stored before ApplyInfoInstant, which divides the current HP by it.
        maxHPCache = inputPlayerBattleInfo.HP;
        ApplyInfoInstant(inputPlayerBattleInfo.recentHP);

        for (int one = 0; one < playerSkillHUDs.Length; one++) {
            if (isFirstTime) {
                playerSkillHUDs[one].Init(inputPlayerBattleInfo.playerSkillInfoList[one]);
                // A slot is locked while the player's reborn count is below the requirement at the
                // same index; slots past the end of that table keep whatever lock state they had.
                if (one < GameDefine.rebornTimesNeededToUnlockMainForceSlot.Length) {
                    playerSkillHUDs[one].IsLocked = GameData.Instance.playerInfo.rebornTimes
                            < GameDefine.rebornTimesNeededToUnlockMainForceSlot[one];
                }
            }
        }

        // Restarts the one-second throttle of the goblin special label.
        lastUpdateSpecialLabelAccumulatedTime = 0;
    }

    private void SetBuffMarkPosition(UILabel relatedLabel, GameObject buffDebuffMark) {
        // Places the mark 50 units right of the label's printed width, so it follows the length of
        // the text.
        buffDebuffMark.transform.localPosition = new Vector3(relatedLabel.printedSize.x + 50f, 0, 0);
    }

    /// <summary>
    /// Pushes fresh skill info into every slot by index, without the setup that Init does.
    /// </summary>
    public void ApplyPlayerSkillInfo(PlayerBattleInfo inputPlayerBattleInfo) {
        for (int one = 0; one < playerSkillHUDs.Length; one++)
            playerSkillHUDs[one].ApplySkillInfo(inputPlayerBattleInfo.playerSkillInfoList[one]);
    }

    /// <summary>
    /// Only sets the target; bars and label change on the next Update. Needs Init to have stored
    /// max HP first.
    /// </summary>
    public void ApplyInfo(BigDecimal recentPlayerHP) {
        targetPlayerHPSliderValueCache = (float)(recentPlayerHP / maxHPCache);
        isDirty = true;
    }

    /// <summary>
    /// Sets label, target and shown fraction together, so Update has nothing left to ease.
    /// </summary>
    public void ApplyInfoInstant(BigDecimal recentPlayerHP) {
        SetPlayerHPLabel(recentPlayerHP);
        recentPlayerHPSliderValue = targetPlayerHPSliderValueCache = (float)(recentPlayerHP / maxHPCache);
        ApplyRecentPlayerHPSliderValue();
    }

    private void SetPlayerHPLabel(BigDecimal recentHP) {
        // Negative HP is shown as 0. With a shield the text reads HP(+shield)/max, otherwise
        // HP/max.
        recentHP = HelperTools.Max(recentHP, (BigDecimal)0);
        BigDecimal shieldValue = BuffManager.Instance.GetPlayerShieldValue();
        if (shieldValue > 0) {
            anotherPlayerHPLabel.text = playerHPLabel.text
                    = HelperTools.TranslateBigDecimalToGString(recentHP) + "(+"
                    + HelperTools.TranslateBigDecimalToGString(shieldValue) + ")/"
                    + HelperTools.TranslateBigDecimalToGString(maxHPCache);
        } else {
            anotherPlayerHPLabel.text = playerHPLabel.text
                    = HelperTools.TranslateBigDecimalToGString(recentHP) + "/"
                    + HelperTools.TranslateBigDecimalToGString(maxHPCache);
        }
    }

    /// <summary>
    /// Goblin-stage counters. Gold, box and critical counts are rewritten on every call, but after
    /// the first second the special label changes at most once per second: with the last update at
    /// 0, calls at 1.5, 2.3 and 2.6 rewrite it at 1.5 and 2.6 only.
    /// </summary>
    public void ApplyInfo(BigDecimal accumulatedReward, float passedTime
            , int clickedTimes, int dropNum, int criticalTimes) {

        accumulatedGoldNumLabel.text = HelperTools.TranslateBigDecimalToGString(accumulatedReward);
        if (passedTime > 1f) {
            if (passedTime - lastUpdateSpecialLabelAccumulatedTime > 1f) {
                lastUpdateSpecialLabelAccumulatedTime = passedTime;
                anotherSpecialLabel.text = HelperTools.TranslateDoubleToGString(clickedTimes * GameData.Instance.
                        goblinClickGoldNum / 1d);
            }
        } else {
            anotherSpecialLabel.text = HelperTools.TranslateDoubleToGString(clickedTimes * GameData.Instance.
                    goblinClickGoldNum / 1d);
        }
        getBoxNumLabel.text = dropNum.ToString();
        criticalTimesLabel.text = criticalTimes.ToString();
    }

    public void OnSkillClicked(int retinueID, int skillID, bool isAdvance) {
        // Called by PlayerSkillHUD on a short tap; the HUD just forwards the request to
        // BattleManager.
        BattleManager.Instance.TriggerSkill(retinueID, skillID, isAdvance);
    }

    public int FindOutLongestCooldown() {
        Debug.LogError("FindOutLongestCooldown Need New Implementation");

        return 0;
    }

    public void ClearCooldown(int slotID) {
        // Slot numbers outside the skill HUD array are ignored.
        if (slotID < playerSkillHUDs.Length && slotID >= 0) {
            playerSkillHUDs[slotID].ClearCoolDown();
        }
    }

    public void Show() {
        gameObject.SetActive(true);
    }

    public void Hide() {
        gameObject.SetActive(false);
    }

    public void PlayRetinueLevelUpEffect(int inputRetinueSlotNum) {
        // Slot numbers at or past the end of the parent array do nothing.
        if (inputRetinueSlotNum < retinueLevelUpEffectParents.Length) {
            NGUITools.PlaySound(BattleManager.Instance.strengthenClip, 0.1f);
            // The particle is parented under the slot's anchor, reset to its origin at unit scale,
            // and destroyed after one second.
            GameObject newParticle = HelperTools.NewUIParticle("LevelUp_Big");
            newParticle.transform.parent
                    = retinueLevelUpEffectParents[inputRetinueSlotNum];
            newParticle.transform.localPosition = Vector3.zero;
            newParticle.transform.localScale = Vector3.one;
            Destroy(newParticle, 1.0f);
        }
    }
}
