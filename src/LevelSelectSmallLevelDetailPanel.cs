/*
 * Shows the detail popup for one boss stage: its name, remaining challenge count, earned stars and
 * possible drops, and which of the challenge, single sweep, multi sweep and explore buttons apply.
 * The short ApplyInfo gathers configs and player progress, then the long overload fills the
 * widgets and caches the rank, stage and fought flag that every button handler later sends to the
 * server. Actions that leave the panel store a follow-up in OnCloseAnimationFinishedAction and
 * play the close animation; the follow-up runs once when the animation ends. Challenge and sweep
 * handlers first check stamina and remaining tries, otherwise they walk a purchase flow that
 * registers the same handler with UIMain for the purchase response.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelSelectSmallLevelDetailPanel : UIBasePopUpPanel
{
    public UISprite bossPortraitSprite;
    public GameObject levelIconRarityBackForNormalBoss;
    public GameObject levelIconRarityBackForFinalBoss;
    public UILabel bossNameLabel;
    public UILabel restChallengeTimesLabel;
    public GameObject[] stars;
    public GameObject[] grayStars;
    public GeneralItem[] dropItems;
    /// <summary>
    /// Remaining tries, set by ApplyInfo as the config's challengeTimes minus bossInfo.times; the
    /// challenge and sweep handlers branch on whether it is above zero.
    /// </summary>
    private int restCanChallengeTimes;

    /// <summary>
    /// 扫荡Btn
    /// </summary>
    public UIButton pillageBtn;
    public UIButton challengeBtn;

    /// <summary>
    /// 全扫荡按钮
    /// </summary>
    public UIButton fullPowerPillageBtn;
    /// <summary>
    /// Number of sweeps the multi-sweep button sends; computed in ApplyInfo only when the boss has
    /// three or more stars.
    /// </summary>
    int fullPowerPillageTimes;
    public UILabel fullPowerPillageTimesLabel;

    /// <summary>
    /// 探险按钮。
    /// </summary>
    public UIButton exploreBtn;

    /// <summary>
    /// Cached by the long ApplyInfo; Refresh and every button handler read these, so ApplyInfo must
    /// run before any of them.
    /// </summary>
    int rankIDCache;
    int IDCache;
    bool bossIsFightCache;

    /// <summary>
    /// Follow-up to run after the close animation; OnCloseAnimationFinished invokes it once and
    /// clears it.
    /// </summary>
    System.Action OnCloseAnimationFinishedAction;

    public void PopUp()
    {
        gameObject.SetActive(true);
        // The explore, challenge and close follow-ups show flag 64 again when they hide the panel.
        UIMain.Instance.theFxHideFlagManager.Hide(64);
    }

    public void ApplyInfo(int rankID, int smallStageID, bool showExploreBtn, bool skipPopUp)
    {
        // Builds the long stage ID from rank, big stage and small stage, and uses it to ask player
        // data whether the boss is unlocked and already fought; the stored boss progress is looked
        // up by rank and big stage, then by small stage.
        StageConfigManager.SmallStageConfig smallStageConfig = StageConfigManager.GetSmallStageConfig(smallStageID);
        StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(smallStageID);
        int stageLongID = HelperTools.CalculateNormalStageOpenInfoLongID(rankID, bigStageConfig.ID, smallStageID);
        bool bossIsAvailable = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossUnlocked(stageLongID);
        bool bossIsFight = GameData.Instance.playerInfo.normalStageInfo.IsTargetLongIDStageBossFighted(stageLongID);
        C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankID, bigStageConfig.ID);
        C_BossIroIroInfoOfTargetSmallStage smallStageInfo = bigStageInfo.GetInfo(smallStageID);
        ApplyInfo(smallStageConfig, rankID, smallStageID, bossIsAvailable, bossIsFight, smallStageInfo, skipPopUp);
        // Set after the overload because the overload does not touch the explore button.
        exploreBtn.gameObject.SetActive(showExploreBtn);
    }
    
    public void Refresh(bool showExplorBtn)
    {
        // Redraws with the cached rank and stage and skips the pop-up animation.
        ApplyInfo(rankIDCache, IDCache, showExplorBtn, true);
    }

    public void ApplyInfo(StageConfigManager.SmallStageConfig smallStageConfig, int rankID, int ID,
        bool bossIsAvailble, bool bossIsFight, C_BossIroIroInfoOfTargetSmallStage bossInfo, bool skipPopUp)
    {
        // skipPopUp lets Refresh redraw in place without replaying the animation.
        if (skipPopUp == false) PlayPopUpAnimation();

        rankIDCache = rankID;
        IDCache = ID;
        bossIsFightCache = bossIsFight;

        BossConfigManager.BossConfig bossConfig = BossConfigManager.GetBossConfig(smallStageConfig.bossID);
        StageRankConfigManager.StageRankConfig rankConfig = StageRankConfigManager.GetStageRankConfig(rankID);
        StageConfigManager.BigStageConfig bigStageConfig = StageConfigManager.GetBigStageConfigWithSmallStageID(smallStageConfig.ID);

        // Difficulty is the rank's base plus the big stage's offset, e.g. base 10 and offset 2
        // select difficulty config 12, whose drop groups supply the item list.
        DifficultyConfigManager.DifficultyConfig difficultyConfig = DifficultyConfigManager.GetDifficultyConfig(rankConfig.difficultyBase + bigStageConfig.difficulty);

        bossNameLabel.text = bossConfig.name;
        restCanChallengeTimes = smallStageConfig.challengeTimes - bossInfo.times;
        // The label shows remaining over total, e.g. 10 allowed and 4 used gives (6/10).
        restChallengeTimesLabel.text = string.Format("({0}/{1})", smallStageConfig.challengeTimes - bossInfo.times, smallStageConfig.challengeTimes);
        // Lights the first bossInfo.star stars and grays the rest: with star 2 and three slots,
        // stars[0] and stars[1] show and grayStars[2] shows. grayStars must be at least as long as
        // stars.
        for(int i = 0; i < stars.Length; i++)
        {
            stars[i].SetActive(i + 1 <= bossInfo.star);
            grayStars[i].SetActive(i + 1 > bossInfo.star);
        }

        List<C_Item> boxItemList = new List<C_Item>();
        // relatedDropGroupID is 1-based, so group 1 reads index 0 of the difficulty's drop list.
        boxItemList.AddRange(difficultyConfig.dropGroupIDListList[smallStageConfig.relatedDropGroupID - 1]);
        // Slots beyond the list length are hidden, so a stage with two drops and four slots shows
        // two items.
        for(int i = 0; i < dropItems.Length; i++)
        {
            if (i < boxItemList.Count) dropItems[i].ApplyInfo(boxItemList[i]);
            else dropItems[i].Hide();
        }

        bossPortraitSprite.spriteName = bossConfig.portrait;
        // The last small stage in its big stage's list is the final boss and gets the other rarity
        // backing.
        bool isFinalBoss = bigStageConfig.containingSmallStageList[bigStageConfig.containingSmallStageList.Count - 1] == smallStageConfig.ID;
        levelIconRarityBackForNormalBoss.SetActive(!isFinalBoss);
        levelIconRarityBackForFinalBoss.SetActive(isFinalBoss);

        // A locked boss has its challenge button drawn disabled and its collider turned off so
        // clicks do not reach it.
        if(bossIsAvailble)
        {
            challengeBtn.SetState(UIButtonColor.State.Normal, true);
            challengeBtn.GetComponent<BoxCollider>().enabled = true;
        }
        else
        {
            challengeBtn.SetState(UIButtonColor.State.Disabled, true);
            challengeBtn.GetComponent<BoxCollider>().enabled = false;
        }

        // Three or more stars unlock sweeping: the challenge button is replaced by the multi-sweep
        // button and the single sweep becomes clickable.
        if(bossInfo.star >= 3)
        {
            pillageBtn.SetState(UIButtonColor.State.Normal, true);
            pillageBtn.GetComponent<BoxCollider>().enabled = true;
            challengeBtn.gameObject.SetActive(false);
            fullPowerPillageBtn.gameObject.SetActive(true);

            // Remaining tries capped by how many 5-stamina runs the player can afford. Example: 10
            // allowed, 4 used, 17 stamina gives min(6, 3) = 3. With under 5 stamina the cap is
            // dropped and 6 is shown; with no tries left the count falls back to 5.
            fullPowerPillageTimes = smallStageConfig.challengeTimes - bossInfo.times;

            int curCanUseStaminaCount = GameData.Instance.playerInfo.Stamina / 5;

            fullPowerPillageTimes = Mathf.Min(fullPowerPillageTimes, curCanUseStaminaCount);
            if (curCanUseStaminaCount == 0)
            {
                fullPowerPillageTimes = smallStageConfig.challengeTimes - bossInfo.times;
            }
            if (fullPowerPillageTimes == 0)
            {
                fullPowerPillageTimes = 5;
            }

            fullPowerPillageTimesLabel.text = string.Format(LSCManager.GetLS(LSInfo.扫_次), fullPowerPillageTimes);
        }
        else
        {
            // Below three stars the single sweep is disabled and the challenge button shows
            // instead of the multi-sweep button.
            pillageBtn.SetState(UIButtonColor.State.Disabled, true);
            pillageBtn.GetComponent<BoxCollider>().enabled = false;
            challengeBtn.gameObject.SetActive(true);
            fullPowerPillageBtn.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Raises the explore button clicked event.
    /// </summary>
    public void OnExploreBtnClicked()
    {
        // The real explore work waits for the close animation through the stored follow-up.
        OnCloseAnimationFinishedAction = OnExploreBtnClickedImpl;
        PlayCloseAnimation();
    }

    /// <summary>
    /// 真正的响应 探险 按钮点击的地方。
    /// </summary>
    private void OnExploreBtnClickedImpl()
    {
        gameObject.SetActive(false);
        UIMain.Instance.theFxHideFlagManager.Show(64);
        GameMain.instance.EnterWaitServerPanel();
        // Leaves the current stage first when the level is above zero, then ends hang-up and
        // enters the cached stage; all requests go out behind the wait panel.
        if (GameData.Instance.playerInfo.normalStageInfo.level > 0)
        {
            NetSender.instance.SEND_STAGE_LEAVE(GameData.Instance.playerInfo.normalStageInfo.level);
        }
        NetSender.instance.SendHangUpEnd();
        NetSender.instance.SEND_STAGE_ENTER(IDCache, rankIDCache);
    }

    public void OnChallengeBtnClicked()
    {
        Debug.LogError("OnChallengeBtnClicked called restCanChallengeTimes = " + restCanChallengeTimes);

        // Needs 5 stamina and a remaining try. With tries used up it runs the buy-tries flow; with
        // too little stamina it opens the quick stamina purchase, passing this handler as the
        // callback.
        if(GameData.Instance.playerInfo.Stamina >= 5)
        {
            if(restCanChallengeTimes > 0)
            {
                OnCloseAnimationFinishedAction = OnChallengeBtnClickedImpl;
                PlayCloseAnimation();
            }
            else
            {
                // Buy flow: the price comes from the consume config for the next purchase
                // (buyTimes + 1), and the purchase cap from the player's VIP config.
                C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankIDCache, StageConfigManager.GetBigStageConfigWithSmallStageID(IDCache).ID);
                C_BossIroIroInfoOfTargetSmallStage smallStageInfo = bigStageInfo.GetInfo(IDCache);

                RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(smallStageInfo.buyTimes + 1);
                RechargeConfigManager.VipConfig currentVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);

                int permissionTimes = currentVipConfig.buySingleBossTimes;
                int configIDOfHigerestVipPermission = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(permissionTimes);

                // Cap reached: offer the VIP level that allows more purchases if one exists (above
                // zero), otherwise show the one-button message.
                if(smallStageInfo.buyTimes >= permissionTimes)
                {
                    if(configIDOfHigerestVipPermission > 0)
                    {
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(configIDOfHigerestVipPermission);
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else if (GameData.Instance.playerInfo.Diamond >= consumeConfig.buySingleBossConsume)
                {
                    // Registers this handler for the buy response, then asks for confirmation;
                    // confirming calls BuySingleBossTimes.
                    UIMain.Instance.RegisterBuyTimesServerResponse(OnChallengeBtnClicked);
                    UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买5次挑战次数), consumeConfig.buySingleBossConsume), BuySingleBossTimes);
                }
                else
                {
                    // Not enough diamonds: passes the shortfall, e.g. price 50 with 30 held passes
                    // 20.
                    UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
                }
            }
        }
        else
        {
            //体力少于5，那么提示用户体力不足。
            UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnChallengeBtnClicked);
        }
    }

    /// <summary>
    /// 真正响应 挑战 按钮点击的地方。
    /// </summary>
    private void OnChallengeBtnClickedImpl()
    {
        gameObject.SetActive(false);
        UIMain.Instance.theFxHideFlagManager.Show(64);
        // True only when the boss had not been fought before this battle.
        GameData.Instance.enterNextStageAfterBossBattle = !bossIsFightCache;
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_STAGE_BATTLEBEGIN(IDCache, rankIDCache);
    }

    /// <summary>
    /// Sends the purchase for the cached stage and rank; used as the confirm action of the
    /// buy-tries message box.
    /// </summary>
    private void BuySingleBossTimes()
    {
        int StageId = IDCache;
        int stageRankID = rankIDCache;

        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuySingleBossTimes(StageId, stageRankID);
    }

    void BuyBossTimes()
    {
        RechargeConfigManager.VipConfig currentVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);
        int permissionTimes = currentVipConfig.buyStaminaTimes;
        if (GameData.Instance.playerInfo.bossBattleChallengeInfo.buyTimes < currentVipConfig.buyStaminaTimes)
        {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendBuyTimes(1);
        }
        else
        {
            int configIDOfHigerestVipPermission = RechargeConfigManager.GetHigherBuyStaminaTimesVIPConfigLevel(permissionTimes);
            if (configIDOfHigerestVipPermission > 0)
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(configIDOfHigerestVipPermission);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买体力次数已满), LSCManager.GetLS(LSInfo.明天再来));
            }
        }
    }

    /// <summary>
    /// Same flow as the challenge button but first requires VIP level 1, and with tries left it
    /// sends the sweep right away without closing the panel.
    /// </summary>
    public void OnFullPowerPillageBtnClicked()
    {
        Debug.LogError("OnFullPowerPillageBtnClicked called restCanChallengeTimes = " + restCanChallengeTimes);

        //要求VIP1级才能扫荡。
        if (GameData.Instance.playerInfo.vipLevel < 1)
		{
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(1);
		} else if(GameData.Instance.playerInfo.Stamina >= 5)
        {
            if(restCanChallengeTimes > 0)
            {
                OnFullPowerPillageBtnClickedImpl();
            }
            else
            {
                C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankIDCache, StageConfigManager.GetBigStageConfigWithSmallStageID(IDCache).ID);
                C_BossIroIroInfoOfTargetSmallStage smallStageInfo = bigStageInfo.GetInfo(IDCache);

                RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(smallStageInfo.buyTimes + 1);
                RechargeConfigManager.VipConfig currentVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);

                int permissionTimes = currentVipConfig.buySingleBossTimes;
                int configIDOfHigerestVipPermission = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(permissionTimes);

                if(smallStageInfo.buyTimes >= permissionTimes)
                {
                    if(configIDOfHigerestVipPermission > 0)
                    {
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(configIDOfHigerestVipPermission);
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else if (GameData.Instance.playerInfo.Diamond >= consumeConfig.buySingleBossConsume)
                {
                    UIMain.Instance.RegisterBuyTimesServerResponse(OnFullPowerPillageBtnClicked);
                    UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买5次挑战次数), consumeConfig.buySingleBossConsume), BuySingleBossTimes);
                }
                else
                {
                    UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
                }
            }
        }
        else
        {
            //体力少于5，那么提示用户体力不足。
            UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnFullPowerPillageBtnClicked);
        }
    }

    private void OnFullPowerPillageBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        // One request for the fullPowerPillageTimes sweeps computed by ApplyInfo.
        NetSender.instance.SEND_STAGE_BOSS_CLEAR(IDCache, rankIDCache, fullPowerPillageTimes);
    }

    /// <summary>
    /// Single sweep: the same stamina and buy-tries checks as the challenge button, sending one
    /// sweep when a try remains; unlike the multi sweep there is no VIP check.
    /// </summary>
    public void OnPillageBtnClicked()
    {
        if (GameData.Instance.playerInfo.Stamina >= 5)
        {
            if (restCanChallengeTimes > 0)
            {
                OnPillageBtnClickedImpl();
            }
            else
            {
                C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankIDCache, StageConfigManager.GetBigStageConfigWithSmallStageID(IDCache).ID);
                C_BossIroIroInfoOfTargetSmallStage smallStageInfo = bigStageInfo.GetInfo(IDCache);

                RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(smallStageInfo.buyTimes + 1);
                RechargeConfigManager.VipConfig currentVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);

                int permissionTimes = currentVipConfig.buySingleBossTimes;
                int configIDOfHigerestVipPermission = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(permissionTimes);

                if (smallStageInfo.buyTimes >= permissionTimes)
                {
                    if (configIDOfHigerestVipPermission > 0)
                    {
                        UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(configIDOfHigerestVipPermission);
                    }
                    else
                    {
                        UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
                    }
                }
                else if (GameData.Instance.playerInfo.Diamond >= consumeConfig.buySingleBossConsume)
                {
                    UIMain.Instance.RegisterBuyTimesServerResponse(OnPillageBtnClicked);
                    UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买5次挑战次数), consumeConfig.buySingleBossConsume), BuySingleBossTimes);
                }
                else
                {
                    UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
                }
            }
        }
        else
        {
            //体力少于5，那么提示用户体力不足。
            UIMain.Instance.PopUpQuickBuyStaminaPopUp(OnPillageBtnClicked);
        }
    }

    private void OnPillageBtnClickedImpl()
    {
        GameMain.instance.EnterWaitServerPanel();
        //扫荡一次
        NetSender.instance.SEND_STAGE_BOSS_CLEAR(IDCache, rankIDCache, 1);
    }


    /// <summary>
    /// Raises the close button clicked event.
    /// </summary>
    public void OnCloseBtnClicked()
    {
        // Hiding and refreshing wait until the close animation ends.
        OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
        PlayCloseAnimation();
    }

    public void OnCloseBtnClickedForSpecialVersion()
    {
        OnCloseAnimationFinishedAction = OnCloseBtnClickedImpl;
        PlayCloseAnimation();
    }

    /// <summary>
    /// Hides the panel, restores the effects flag, and refreshes the equipment or retinue detail
    /// screen and its how-to-get panel when one of those states is current.
    /// </summary>
    private void OnCloseBtnClickedImpl()
    {
        gameObject.SetActive(false);
        UIMain.Instance.theFxHideFlagManager.Show(64);
        
        if (UIMain.Instance.RecentUISTate == UIState.EquipmentDetailState)
        {
            UIMain.Instance.theEquipmentDetailPanel.RefreshScreen();
            UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
        }
        else if (UIMain.Instance.RecentUISTate == UIState.RetinueDetailState)
        {
            UIMain.Instance.theRetinueDetailPanel.RefreshScreen();
            UIMain.Instance.theTipsPanel.theHowToGetItPanel.Refresh();
        }
    }

    /// <summary>
    /// Base handling runs first; the stored follow-up is then invoked and cleared so it cannot fire
    /// on a later close.
    /// </summary>
    public override void OnCloseAnimationFinished()
    {
        base.OnCloseAnimationFinished();
        if (OnCloseAnimationFinishedAction != null)
        {
            OnCloseAnimationFinishedAction();
            OnCloseAnimationFinishedAction = null;
        }   
    }

    /// <summary>
    /// Lets the player buy tries directly with the same checks, but registers null, so no handler
    /// reruns after the purchase response.
    /// </summary>
    public void OnBuySingleBossTimesBtnClicked()
    {
        C_BossIroIroInfoOfTargetBigStage bigStageInfo = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(rankIDCache, StageConfigManager.GetBigStageConfigWithSmallStageID(IDCache).ID);
        C_BossIroIroInfoOfTargetSmallStage smallStageInfo = bigStageInfo.GetInfo(IDCache);

        RechargeConfigManager.ConsumeConfig consumeConfig = RechargeConfigManager.GetConsumeConfig(smallStageInfo.buyTimes + 1);
        RechargeConfigManager.VipConfig currentVipConfig = RechargeConfigManager.GetVipConfig(GameData.Instance.playerInfo.vipLevel);

        int permissionTimes = currentVipConfig.buySingleBossTimes;
        int configIDOfHigerestVipPermission = RechargeConfigManager.GetHigherSingleBuyBossTimesVIPConfigLevel(permissionTimes);

        if(smallStageInfo.buyTimes >= permissionTimes)
        {
            if(configIDOfHigerestVipPermission > 0)
            {
                UIMain.Instance.theVIPHoneyTrapPanel.PopUpVIPNotEnoughToUseFunction(configIDOfHigerestVipPermission);
            }
            else
            {
                UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.今日购买boss挑战次数已满), LSCManager.GetLS(LSInfo.明天再来));
            }
        }
        else if (GameData.Instance.playerInfo.Diamond >= consumeConfig.buySingleBossConsume)
        {
            UIMain.Instance.RegisterBuyTimesServerResponse(null);
            UIMain.Instance.PopUpMessageBox(LSCManager.GetLS(LSInfo.挑战次数不足), string.Format(LSCManager.GetLS(LSInfo.今日挑战次数已用完_是否花费_钻石购买5次挑战次数), consumeConfig.buySingleBossConsume), BuySingleBossTimes);
        }
        else
        {
            UIMain.Instance.theVIPHoneyTrapPanel.PopUpDiamondNotEnough(consumeConfig.buySingleBossConsume - GameData.Instance.playerInfo.Diamond);
        }
    }

}
