using System;
using System.Collections.Generic;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The stage and challenge screens through the game's own code: UIMain holds each screen, its buttons send
/// their requests to the stand-in server, and the server's replies are fed in as frames that NetReceiver
/// reads, as the reading thread would queue them; the tests read what the stand-in widgets then hold.
/// </summary>
[Collection("Engine")]
public class StageScreensTests
{
    // ------------------------------------------------------------------ frame

    private static UIMain Setup()
    {
        Connect();
        // Each test starts from a player of its own (tests before it may have left another, or none).
        GameData.Instance.playerInfo = new C_PlayerInfo();

        UIMain uiMain = null;
        Engine.Build(() =>
        {
            if (LoadingManager.Instance == null)
            {
                new GameObject("LoadingManager").AddComponent<LoadingManager>();
            }
            GameObject root = new GameObject("UIMain");
            uiMain = root.AddComponent<UIMain>();
            WaitingPanel(uiMain);
        });
        Engine.Step();
        return uiMain;
    }

    private static void Unlock(int functionID)
    {
        GameData.Instance.functionUnlock.AddNewFunctionUnlocked(functionID);
        C_FunctionUnlockItem item = new C_FunctionUnlockItem();
        item.functionID = functionID;
        item.isUnlocked = true;
        GameData.Instance.functionUnlock.functionUnlockItemList.Add(item);
        Assert.True(GameData.Instance.functionUnlock.targetFunctionIDIsUnlocked(functionID));
    }

    /// <summary>UIMain's message box, VIP prompt (with the popup manager that orders it) and self-disappearing popup.</summary>
    private static void PopUps(UIMain uiMain)
    {
        MessageBox(uiMain);
        uiMain.thePopUpManager = Child<PopUpManager>(uiMain.gameObject, "PopUpManager");
        HoneyTrap(uiMain);
        SelfDisappear(uiMain);
    }

    /// <summary>The boss stage detail popup under the small level select screen, as the scene holds it.</summary>
    private static LevelSelectSmallLevelDetailPanel BuildBossDetail(UIMain uiMain)
    {
        LevelSelectSmallLevelDetailPanel detail = null;
        Engine.Build(() =>
        {
            // The effects sit under their own manager: its Hide switches off its children only.
            uiMain.theFxHideFlagManager = Child<UIFxHideFlagManager>(uiMain.gameObject, "FxRoot");
            ChildGO(uiMain.theFxHideFlagManager.gameObject, "Fx");
            PopUps(uiMain);

            SmallLevelSelectPanel select = Child<SmallLevelSelectPanel>(uiMain.gameObject, "SmallLevelSelectPanel");
            detail = Child<LevelSelectSmallLevelDetailPanel>(select.gameObject, "Detail");
            detail.bossPortraitSprite = Child<UISprite>(detail.gameObject, "Portrait");
            detail.levelIconRarityBackForNormalBoss = ChildGO(detail.gameObject, "NormalBack");
            detail.levelIconRarityBackForFinalBoss = ChildGO(detail.gameObject, "FinalBack");
            detail.bossNameLabel = Child<UILabel>(detail.gameObject, "Name");
            detail.restChallengeTimesLabel = Child<UILabel>(detail.gameObject, "Rest");
            detail.stars = new GameObject[3];
            detail.grayStars = new GameObject[3];
            for (int i = 0; i < 3; i++)
            {
                detail.stars[i] = ChildGO(detail.gameObject, "Star" + i);
                detail.grayStars[i] = ChildGO(detail.gameObject, "GrayStar" + i);
            }
            detail.dropItems = new GeneralItem[2];
            for (int i = 0; i < 2; i++)
            {
                detail.dropItems[i] = Item(detail.gameObject, "Drop" + i);
            }
            detail.pillageBtn = Child<UIButton>(detail.gameObject, "Pillage");
            detail.pillageBtn.gameObject.AddComponent<BoxCollider>();
            detail.challengeBtn = Child<UIButton>(detail.gameObject, "Challenge");
            detail.challengeBtn.gameObject.AddComponent<BoxCollider>();
            detail.fullPowerPillageBtn = Child<UIButton>(detail.gameObject, "FullPillage");
            detail.fullPowerPillageTimesLabel = Child<UILabel>(detail.gameObject, "FullPillageTimes");
            detail.exploreBtn = Child<UIButton>(detail.gameObject, "Explore");
            select.theSmallLevelDetailPanel = detail;
            uiMain.theSmallLevelSelectPanel = select;
        });
        return detail;
    }

    /// <summary>Rank 1, small stage 1 with the given attempts used and stars.</summary>
    private static C_BossIroIroInfoOfTargetSmallStage BossStage(int times, int star)
    {
        GameData.Instance.playerInfo.bossIroIroInfo = new C_BossIroIroInfo();
        C_BossIroIroInfoOfTargetSmallStage stage = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(1, 1).GetInfo(1);
        stage.times = times;
        stage.star = star;
        stage.buyTimes = 0;
        return stage;
    }

    // ------------------------------------------------------------------ boss stage detail

    [Fact]
    public void BossStageChallengeClosesThePopUpAndAsksForTheBattle()
    {
        UIMain uiMain = Setup();
        LevelSelectSmallLevelDetailPanel detail = BuildBossDetail(uiMain);
        GameData.Instance.playerInfo.Stamina = 20;
        BossStage(2, 1);
        detail.PopUp();
        detail.ApplyInfo(1, 1, false, true);
        Assert.Equal("(3/5)", detail.restChallengeTimesLabel.text);
        Assert.True(detail.challengeBtn.gameObject.activeSelf);
        Assert.False(detail.fullPowerPillageBtn.gameObject.activeSelf);

        detail.OnChallengeBtnClicked();
        Assert.False(uiMain.theFxHideFlagManager.transform.GetChild(0).gameObject.activeSelf);
        Assert.True(Engine.RunUntil(() => !detail.gameObject.activeSelf, 120));
        Assert.True(uiMain.theFxHideFlagManager.transform.GetChild(0).gameObject.activeSelf);
        StageBossBattleBeginProto begin = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_BEGIN).Read<StageBossBattleBeginProto>();
        Assert.Equal(1, begin.stageId);
        Assert.Equal(1, begin.rankid);
        Assert.Equal(Vector3.one, detail.transform.localScale);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    [Fact]
    public void BossStageSweepsOnceOrAsManyAsStaminaAllowsAtVip1AndTheReplyShowsTheTriesLeft()
    {
        UIMain uiMain = Setup();
        LevelSelectSmallLevelDetailPanel detail = BuildBossDetail(uiMain);
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Stamina = 12;
        player.vipLevel = 0;
        C_BossIroIroInfoOfTargetSmallStage stage = BossStage(1, 3);
        detail.PopUp();
        detail.ApplyInfo(1, 1, false, true);

        // Three stars: the challenge gives way to the multi-sweep, two runs (12 stamina) of the four left.
        Assert.False(detail.challengeBtn.gameObject.activeSelf);
        Assert.True(detail.fullPowerPillageBtn.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.扫_次), 2), detail.fullPowerPillageTimesLabel.text);

        // Below VIP 1 the multi-sweep points at VIP 1 and sends nothing.
        detail.OnFullPowerPillageBtnClicked();
        Assert.True(uiMain.theVIPHoneyTrapPanel.gameObject.activeSelf);
        Assert.True(uiMain.theVIPHoneyTrapPanel.vipNotEnoughRoot.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 1), uiMain.theVIPHoneyTrapPanel.vipNeededLabel.text);

        detail.OnPillageBtnClicked();
        StageBossClearBeginProto once = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_CLEAR).Read<StageBossClearBeginProto>();
        Assert.Equal(1, once.times);

        player.vipLevel = 1;
        detail.OnFullPowerPillageBtnClicked();
        StageBossClearBeginProto multi = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_CLEAR).Read<StageBossClearBeginProto>();
        Assert.Equal(1, multi.stageId);
        Assert.Equal(1, multi.rankid);
        Assert.Equal(2, multi.times);
        // The panel stays open while the sweep runs.
        Assert.True(detail.gameObject.activeSelf);

        StageBossClearResultProto reply = new StageBossClearResultProto();
        reply.result = 0;
        reply.stageId = 1;
        reply.rankid = 1;
        reply.stageTimes = 3;
        reply.battleTimes = 2;
        Feed(ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_END_REWARD_RESPONSE, reply);
        Assert.Equal(3, stage.times);
        Assert.Equal("(2/5)", detail.restChallengeTimesLabel.text);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    [Fact]
    public void StarCountRewardClaimNamesTheBoxAndTheReplyShowsWhatItGave()
    {
        UIMain uiMain = Setup();
        LevelSelectPanelStarNumRewardPanelKai popUp = null;
        SmallLevelSelectStarNumRewardPanelBox box = null;
        Engine.Build(() =>
        {
            SmallLevelSelectPanel select = Child<SmallLevelSelectPanel>(uiMain.gameObject, "SmallLevelSelectPanel");
            select.theStarRewardPanel = Child<SmallLevelSelectStarNumRewardPanel>(select.gameObject, "StarReward");
            box = Child<SmallLevelSelectStarNumRewardPanelBox>(select.theStarRewardPanel.gameObject, "Box2");
            popUp = Child<LevelSelectPanelStarNumRewardPanelKai>(select.gameObject, "StarNumRewardPopUp");
            popUp.titleLabel = Child<UILabel>(popUp.gameObject, "Title");
            popUp.rewardItem1 = Item(popUp.gameObject, "Reward1");
            popUp.rewardItem2 = Item(popUp.gameObject, "Reward2");
            popUp.claimRewardBtn_Gray = ChildGO(popUp.gameObject, "Gray");
            popUp.claimRewardBtn = ChildGO(popUp.gameObject, "Claim");
            popUp.claimedMark = ChildGO(popUp.gameObject, "Claimed");
            popUp.gameObject.SetActive(false);
            select.theStarNumRewardPopUp = popUp;
            uiMain.theSmallLevelSelectPanel = select;
            SelfDisappear(uiMain);
        });
        GameData.Instance.playerInfo.bossIroIroInfo = new C_BossIroIroInfo();
        C_BossIroIroInfoOfTargetBigStage bigStage = GameData.Instance.playerInfo.bossIroIroInfo.GetInfo(2, 3);
        uiMain.theSmallLevelSelectPanel.theStarRewardPanel.infoCache = bigStage;
        box.rewardNo = 2;

        box.recentState = SmallLevelSelectStarNumRewardPanelBox.BoxState.NotReach;
        popUp.ApplyInfo(9, new C_Item("1:8:2"), new C_Item("1:70001:5"), box);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo._星奖励), "9"), popUp.titleLabel.text);
        Assert.True(popUp.claimRewardBtn_Gray.activeSelf);
        Assert.False(popUp.claimRewardBtn.activeSelf);

        box.recentState = SmallLevelSelectStarNumRewardPanelBox.BoxState.ReadyToClaim;
        popUp.ApplyInfo(9, new C_Item("1:8:2"), new C_Item("1:70001:5"), box);
        Assert.False(popUp.claimRewardBtn_Gray.activeSelf);
        Assert.True(popUp.claimRewardBtn.activeSelf);

        popUp.OnClaimRewardBtnClicked();
        Assert.False(popUp.gameObject.activeSelf);
        BossAchievementGetRewardRequestProto claim = NextRequest(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_BOSS_GET_REWARD).Read<BossAchievementGetRewardRequestProto>();
        Assert.Equal(2, claim.rankId);
        Assert.Equal(3, claim.bigStageId);
        Assert.Equal(2, claim.level);

        BossAchievementGetRewardResponseProto reply = new BossAchievementGetRewardResponseProto();
        reply.result = 0;
        reply.rankId = 2;
        reply.bigStageId = 3;
        reply.level = 2;
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_BOSS_GET_REWARD, reply);
        Assert.Contains(2, bigStage.sentLevels);
        SelfDisappearPopUpPanel notice = uiMain.theSelfDisappearPopUpPanel;
        Assert.True(notice.gameObject.activeSelf);
        Assert.Equal("金币 x2\n" + ItemConfigManager.GetItemConfig(70001).name + " x5", notice.contentLabel.text);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    [Fact]
    public void BossStageDetailBuysTriesWhenUsedUpAndTheReplyShowsThemAgain()
    {
        UIMain uiMain = Setup();
        LevelSelectSmallLevelDetailPanel detail = BuildBossDetail(uiMain);

        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Stamina = 20;
        player.vipLevel = 2;
        player.Diamond = 100;
        player.bossIroIroInfo = new C_BossIroIroInfo();
        C_BossIroIroInfoOfTargetSmallStage stage = player.bossIroIroInfo.GetInfo(1, 1).GetInfo(1);
        stage.times = 5;
        stage.star = 1;
        stage.buyTimes = 0;
        detail.PopUp();
        detail.ApplyInfo(1, 1, false, true);

        Assert.Equal("(0/5)", detail.restChallengeTimesLabel.text);
        Assert.True(detail.stars[0].activeSelf);
        Assert.False(detail.stars[1].activeSelf);
        Assert.True(detail.grayStars[1].activeSelf);

        // No tries left: the challenge offers to buy more for diamonds, and the confirm sends the purchase.
        detail.OnChallengeBtnClicked();
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Engine.RunFrames(60);
        BuyBossTimesRequestProto buy = NextRequest(ClientMsgDefine.CLIENT_MSG_BUY_STAGEBOSS_TIMES).Read<BuyBossTimesRequestProto>();
        Assert.Equal(1, buy.stageId);
        Assert.Equal(1, buy.rankId);

        BuyBossTimesResponseProto reply = new BuyBossTimesResponseProto();
        reply.result = 0;
        reply.stageId = 1;
        reply.rankId = 1;
        reply.buyTimes = 1;
        reply.battleTimes = 0;
        Feed(ServerMsgDefine.SERVER_MSG_BUY_STAGEBOSS_TIMES, reply);

        Assert.Equal(1, stage.buyTimes);
        Assert.Equal("(5/5)", detail.restChallengeTimesLabel.text);
        // The challenge that asked for the purchase carries on by itself.
        Assert.True(Engine.RunUntil(() => !detail.gameObject.activeSelf, 120));
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_BEGIN).Read<StageBossBattleBeginProto>().stageId);

        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ damage ladder

    private static T Labels<T>(GameObject parent, string name, params string[] labels) where T : Component
    {
        T comp = Child<T>(parent, name);
        foreach (string label in labels)
        {
            typeof(T).GetField(label).SetValue(comp, Child<UILabel>(comp.gameObject, label));
        }
        return comp;
    }

    private static RankListResponseDetailProto RankRow(int rank, int playerId, string name, params int[] typeAndNum)
    {
        RankListResponseDetailProto row = new RankListResponseDetailProto();
        row.rank = rank;
        row.playerId = playerId;
        row.playerName = name;
        row.item = new RewardProto();
        for (int i = 0; i + 1 < typeAndNum.Length; i += 2)
        {
            RewardItemProto item = new RewardItemProto();
            item.type = typeAndNum[i];
            item.dNum = typeAndNum[i + 1];
            row.item.items.Add(item);
        }
        return row;
    }

    private static RankingPlayerInfo RankingTemplate(GameObject parent)
    {
        RankingPlayerInfo row = Labels<RankingPlayerInfo>(parent, "RankingTemplate", "playerRankingLabel", "playerNameLabel", "palyerDamageLabel", "PlayerLevelLabel");
        row.playerHeadIcon = Child<UISprite>(row.gameObject, "Head");
        row.gameObject.SetActive(false);
        return row;
    }

    [Fact]
    public void DamageLadderEntersStartsRanksAndRefreshesItsShopWithAStoneElseTwentyDiamonds()
    {
        UIMain uiMain = Setup();
        DamageLadderPanel ladder = null;
        Engine.Build(() =>
        {
            PopUps(uiMain);
            ladder = Labels<DamageLadderPanel>(uiMain.gameObject, "DamageLadderPanel", "maxDamageLabel", "myRankingLabel", "ladderCoinLabel", "bossNameLabel", "bossLevel");
            ladder.bossType = Child<UISprite>(ladder.gameObject, "BossType");
            ladder.bossTexture = Child<UITexture>(ladder.gameObject, "BossTexture");
            ladder.bossTexture.material = new Material(Shader.Find("Unlit/Transparent Colored"));
            ladder.theMainRoot = ChildGO(ladder.gameObject, "Main");

            LadderRankingDetail ranking = Labels<LadderRankingDetail>(ladder.gameObject, "Ranking", "rankingLabel", "myCrystalRewardNumLabel", "myLadderTokenRewardNumLabel");
            ranking.playerRankingRoot = ChildGO(ranking.gameObject, "Rows");
            ranking.playerRankingTemplate = RankingTemplate(ranking.gameObject).gameObject;
            ladder.theLadderRankingDetail = ranking;

            LadderRewardDetail reward = Labels<LadderRewardDetail>(ladder.gameObject, "Reward", "myRankingLabel", "myRankingRangeLabel", "rewardLadderCoinLabel", "rewardRaiseStoneLabel");
            reward.rankingRewardRoot = Child<UIGrid>(reward.gameObject, "Rows").gameObject;
            reward.rankingRewardTemplate = Labels<LadderRewardInfo>(reward.gameObject, "RowTemplate", "rankingRewardLabel", "rankingGoldRewardLabel", "rankingCoinRewardLabel").gameObject;
            ladder.theLadderRewardDetail = reward;

            LadderShopDetail shop = Labels<LadderShopDetail>(ladder.gameObject, "Shop", "currencyNumLabel", "refreshStone200003NumLabel");
            shop.theSecretShopItemRoot = Child<SecretShopItemRoot>(shop.gameObject, "Items");
            shop.theSecretShopItemRoot.itemRoot = ChildGO(shop.theSecretShopItemRoot.gameObject, "Rows");
            shop.theSecretShopItemRoot.itemTemplate = Labels<LadderShopItemInfo>(shop.theSecretShopItemRoot.gameObject, "RowTemplate", "itemNameLabel", "consumeCoinLabel");
            shop.theSecretShopItemRoot.itemTemplate.itemIcon = Child<UISprite>(shop.theSecretShopItemRoot.itemTemplate.gameObject, "Icon");
            shop.theSecretShopItemRoot.itemTemplate.gameObject.SetActive(false);
            ladder.theLadderShopDetail = shop;
            ladder.theLadderDescriptionDetailPanel = Child<DamageLadderDescriptionRoot>(ladder.gameObject, "Description");
            uiMain.theDamageLadderPanel = ladder;
        });
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.ID = 6161;
        player.damageToken = 77;
        player.ladderChallengeInfo = new C_ChallengeInfo();
        player.ladderChallengeInfo.totalTimes = 3;
        player.Items = new C_Items();
        uiMain.FadeToUIState(UIState.MainState);

        // Enter: the server's record, rank and boss, and the rank's reward tier.
        EventDamageEnterResponseProto enter = new EventDamageEnterResponseProto();
        enter.result = 0;
        enter.bossId = 3002;
        enter.damage = 12345;
        enter.rank = 30;
        Feed(ServerMsgDefine.SERVER_MSG_ENTER_DAMAGE, enter);
        Assert.Equal(UIState.DamageLadderState, uiMain.RecentUISTate);
        Assert.Equal(HelperTools.TranslateDoubleToGString(12345), ladder.maxDamageLabel.text);
        Assert.Equal("30", ladder.myRankingLabel.text);
        Assert.Equal("77", ladder.ladderCoinLabel.text);
        Assert.Equal(BossConfigManager.GetBossConfig(3002).name, ladder.bossNameLabel.text);
        Assert.Equal(3002, GameData.Instance.damageLadderEnemyID);
        Assert.True(ladder.theMainRoot.activeSelf);
        Assert.False(ladder.theLadderRewardDetail.gameObject.activeSelf);
        // The table's tiers are ranks 1, 3, 10, 50 and the rest: rank 30 is in 11-50.
        LadderRewardDetail reward = ladder.theLadderRewardDetail;
        Assert.Equal("30", reward.myRankingLabel.text);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.位于___之间), "11-50"), reward.myRankingRangeLabel.text);
        Assert.Equal(LadderRewardConfigManager.ladderRewardConfigDic[3].ladderCoin.ToString(), reward.rewardLadderCoinLabel.text);
        Assert.Equal(LadderRewardConfigManager.ladderRewardConfigDic.Count, reward.rankingRewardRoot.transform.childCount);
        ladder.FadeToLadderRewardState();
        Assert.True(reward.gameObject.activeSelf);
        Assert.False(ladder.theMainRoot.activeSelf);
        ladder.ReturnClick();

        // Start: the request, and the tries the reply counts.
        ladder.BeganFightingClick();
        NextRequest(ClientMsgDefine.CLIENT_MSG_START_DAMAGE);
        EventDamageStartResponseProto start = new EventDamageStartResponseProto();
        start.result = 0;
        start.battleTimes = 1;
        Feed(ServerMsgDefine.SERVER_MSG_START_DAMAGE, start);
        Assert.Equal(1, player.ladderChallengeInfo.battleTimes);

        // Ranking: list 1; the reply fills a row per player and the player's own rewards.
        ladder.FadeToLadderRankingState();
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_RANK_LIST).Read<RankListRequestProto>().rankType);
        RankListResponseProto ranks = new RankListResponseProto();
        ranks.rankType = 1;
        ranks.detail.Add(RankRow(1, 99, "Top", (int)REWARD_ITEM_TYPE.Crystal, 500));
        ranks.detail.Add(RankRow(30, 6161, "StageTester", (int)REWARD_ITEM_TYPE.DamageLadderToken, 100, (int)REWARD_ITEM_TYPE.Crystal, 10));
        Feed(ServerMsgDefine.SERVER_MSG_RANK_LIST, ranks);
        LadderRankingDetail ranking = ladder.theLadderRankingDetail;
        Assert.True(ranking.gameObject.activeSelf);
        Assert.False(ladder.theMainRoot.activeSelf);
        Assert.Equal(2, ranking.playerRankingRoot.transform.childCount);
        Assert.Equal("Top", ranking.playerRankingRoot.transform.GetChild(0).GetComponent<RankingPlayerInfo>().playerNameLabel.text);
        Assert.Equal("30", ranking.rankingLabel.text);
        Assert.Equal("100", ranking.myLadderTokenRewardNumLabel.text);
        Assert.Equal("10", ranking.myCrystalRewardNumLabel.text);

        // Shop: opening fetches store 3 without paying; the reply lists its goods.
        ladder.FadeToLadderShopState();
        Assert.Equal(new List<int> { 3, 1, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        StoreRefreshResponseProto goods = new StoreRefreshResponseProto();
        goods.result = 0;
        goods.storeId = 3;
        RefreshItemProto good = new RefreshItemProto();
        good.id = 1;
        good.itemId = 70001;
        good.cost = 50;
        goods.item.Add(good);
        Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH, goods);
        LadderShopDetail shop = ladder.theLadderShopDetail;
        Assert.Equal(1, shop.theSecretShopItemRoot.itemRoot.transform.childCount);
        LadderShopItemInfo row = shop.theSecretShopItemRoot.itemRoot.transform.GetChild(0).GetComponent<LadderShopItemInfo>();
        Assert.Equal(ItemConfigManager.GetItemConfig(70001).name, row.itemNameLabel.text);
        Assert.NotEmpty(row.itemNameLabel.text);
        Assert.Equal("50", row.consumeCoinLabel.text);
        Assert.Equal("77", shop.currencyNumLabel.text);
        Assert.Equal("0", shop.refreshStone200003NumLabel.text);

        // No stone and 10 diamonds: the diamonds lacking are shown and nothing is sent.
        player.Diamond = 10;
        shop.OnRefreshBtnClicked();
        Assert.True(uiMain.theVIPHoneyTrapPanel.diamondNotEnoughRoot.activeSelf);
        Assert.Equal(HelperTools.TranslateDoubleToGString(10), uiMain.theVIPHoneyTrapPanel.diamondLackNumLabel.text);
        // 20 diamonds: the refresh is paid after the confirm.
        player.Diamond = 20;
        shop.OnRefreshBtnClicked();
        Assert.Equal(LSCManager.GetLS(LSInfo.您是否要花费20钻石刷新商品), uiMain.thePopUpPanel.contentLabel.text);
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        Assert.Equal(new List<int> { 3, 0, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        // A refresh stone goes first, with no question asked.
        player.Items.Items.Add(new C_Item("1:22:2"));
        Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH, goods);
        Assert.Equal("2", shop.refreshStone200003NumLabel.text);
        player.Diamond = 0;
        shop.OnRefreshBtnClicked();
        Assert.Equal(new List<int> { 3, 0, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ survivor trial

    private static SurvivalProto SurvivorEnter(int rank, int highestLevel, long highestSurvivalTime, long countDown)
    {
        SurvivalProto enter = new SurvivalProto();
        enter.rank = rank;
        enter.highestLevel = highestLevel;
        enter.highestSurvivalTime = highestSurvivalTime;
        enter.countDown = countDown;
        for (int i = 0; i < 2; i++)
        {
            ItemProto item = new ItemProto();
            item.id = 8;
            item.type = 1;
            item.num = 100 * (i + 1);
            enter.reward.Add(item);
        }
        return enter;
    }

    [Fact]
    public void SurvivorTrialShowsRecordRankTiersAndCooldownThenStartsAndRanks()
    {
        UIMain uiMain = Setup();
        SurvivorTrialPanel trial = null;
        Engine.Build(() =>
        {
            MessageBox(uiMain);
            trial = Labels<SurvivorTrialPanel>(uiMain.gameObject, "SurvivorTrialPanel", "colDownTimeLabel", "recordLabel", "rankLabel", "rewardNum1", "rewardNum2");
            trial.theMainRoot = ChildGO(trial.gameObject, "Main");
            TrialRankingDetail ranking = Labels<TrialRankingDetail>(trial.gameObject, "Ranking", "rankingLabel", "rewardTalentLabel", "rewardRuleLabel");
            ranking.playerRankingRoot = ChildGO(ranking.gameObject, "Rows");
            RankingPlayerInfo template = RankingTemplate(ranking.gameObject);
            template.isSurvivalTrial = true;
            ranking.playerRankingTemplate = template.gameObject;
            trial.theTrialRankingDetail = ranking;
            TrialRewardDetail reward = Labels<TrialRewardDetail>(trial.gameObject, "Reward", "myRankingLabel", "myRankingRangeLabel", "rewardTalentLabel", "rewardRuleLabel");
            reward.rankingRewardRoot = Child<UIGrid>(reward.gameObject, "Rows").gameObject;
            reward.rankingRewardTemplate = Labels<TrialRewardInfo>(reward.gameObject, "RowTemplate", "rankingRewardLabel", "rankingTalentRewardLabel", "rankingRuleRewardLabel").gameObject;
            trial.theTrialRewardDetail = reward;
            trial.theTrialDescriptionPanel = Child<SurvivorTrialDescriptionRoot>(trial.gameObject, "Description");
            uiMain.theSurvivorTrialPanel = trial;
        });
        GameData.Instance.playerInfo.ID = 6161;
        uiMain.FadeToUIState(UIState.MainState);

        // Wave 2 in 65.432 s, rank 30, two minutes of cooldown left.
        Feed(ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_ENTER, SurvivorEnter(30, 2, 65432, GameTimeManager.instance.Local_MS + 125500));
        Assert.Equal(UIState.SurvivorTrialState, uiMain.RecentUISTate);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), 2, "65.43"), trial.recordLabel.text);
        Assert.Equal("30", trial.rankLabel.text);
        Assert.Equal(30, GameData.Instance.playerInfo.survivorTrialRank);
        Assert.Equal("100", trial.rewardNum1.text);
        Assert.Equal("200", trial.rewardNum2.text);
        // The tiers are ranks 1, 3, 10, 50 and the rest; wave 2 multiplies the talent by 1.5.
        TrialRewardDetail tiers = trial.theTrialRewardDetail;
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.位于___之间), "11-50"), tiers.myRankingRangeLabel.text);
        Assert.Equal(SurvivorRewardConfigManager.survivorRewardConfigDic[3].talentReward + " x 1.5", tiers.rewardTalentLabel.text);
        Assert.Equal(SurvivorRewardConfigManager.survivorRewardConfigDic.Count, tiers.rankingRewardRoot.transform.childCount);
        Engine.Step();
        string cooldown = LSCManager.GetLS(LSInfo.冷却时间) + ": 2 " + LSCManager.GetLS(LSInfo.分) + " 5 " + LSCManager.GetLS(LSInfo.秒);
        Assert.Equal(cooldown, trial.colDownTimeLabel.text);

        // While cooling down the start is refused and nothing is sent.
        trial.BeganFightingClick();
        Assert.True(uiMain.thePopUpPanel.singleBtnRoot.activeSelf);
        Assert.Equal(LSCManager.GetLS(LSInfo.还不能进行挑战), uiMain.thePopUpPanel.contentLabel.text);

        // Rank 0 and the cooldown over: the trial starts.
        Feed(ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_ENTER, SurvivorEnter(0, 2, 65432, GameTimeManager.instance.Local_MS - 1000));
        Assert.Equal(LSCManager.GetLS(LSInfo.未上榜), trial.rankLabel.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.目前没有排名), tiers.myRankingLabel.text);
        Assert.Equal("0", tiers.rewardTalentLabel.text);
        trial.BeganFightingClick();
        NextRequest(ClientMsgDefine.CLIENT_MSG_EVENT_SURVIVOR_BATTLE_BEGIN);

        // The ranking asks for list 7; the reply shows the rows with wave and time, and the player's rewards.
        GameData.Instance.playerInfo.survivorTrialRank = 2;
        trial.FadeToTrialRankingState();
        Assert.Equal(7, NextRequest(ClientMsgDefine.CLIENT_MSG_RANK_LIST).Read<RankListRequestProto>().rankType);
        RankListResponseProto ranks = new RankListResponseProto();
        ranks.rankType = 7;
        RankListResponseDetailProto first = RankRow(1, 99, "Top", (int)REWARD_ITEM_TYPE.TalentPt, 50);
        first.hitNum = 9;
        first.damage = 123456;
        ranks.detail.Add(first);
        ranks.detail.Add(RankRow(2, 6161, "StageTester", (int)REWARD_ITEM_TYPE.TalentPt, 30, (int)REWARD_ITEM_TYPE.GiftBox, 3));
        Feed(ServerMsgDefine.SERVER_MSG_RANK_LIST, ranks);
        TrialRankingDetail ranking = trial.theTrialRankingDetail;
        Assert.True(ranking.gameObject.activeSelf);
        Assert.False(trial.theMainRoot.activeSelf);
        Assert.Equal(2, ranking.playerRankingRoot.transform.childCount);
        RankingPlayerInfo top = ranking.playerRankingRoot.transform.GetChild(0).GetComponent<RankingPlayerInfo>();
        Assert.Contains(string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), 9, "123.46"), top.palyerDamageLabel.text);
        Assert.Equal("2", ranking.rankingLabel.text);
        Assert.Equal("30", ranking.rewardTalentLabel.text);
        Assert.Equal("3", ranking.rewardRuleLabel.text);
        trial.ReturnClick();
        Assert.True(trial.theMainRoot.activeSelf);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ wanted bosses

    private static List<T> Many<T>(GameObject parent, string name, int count) where T : Component
    {
        List<T> list = new List<T>();
        for (int i = 0; i < count; i++)
        {
            list.Add(Child<T>(parent, name + i));
        }
        return list;
    }

    private static C_WantedBoss WantedBoss(int instanceID, int bossID, int level, double curHp, long escapeTime, bool isAttack)
    {
        C_WantedBoss boss = new C_WantedBoss();
        boss.instanceID = instanceID;
        boss.bossID = bossID;
        boss.level = level;
        boss.rarity = 2;
        boss.maxHp = 1000;
        boss.curHp = curHp;
        boss.escapeTime = escapeTime;
        boss.isAttack = isAttack;
        boss.finderName = "Finder";
        boss.killerName = "Killer";
        return boss;
    }

    [Fact]
    public void WantedBossesListRefreshBeginRankAndClaimTheKillCountReward()
    {
        UIMain uiMain = Setup();
        WantedBossPanel wanted = null;
        Engine.Build(() =>
        {
            PopUps(uiMain);
            wanted = Labels<WantedBossPanel>(uiMain.gameObject, "WantedBossPanel", "Item5Num", "MyRankNum", "MyRewardNum");
            wanted.ToggleList = new List<UIToggle>();
            for (int i = 1; i <= 4; i++)
            {
                UIToggle toggle = Child<UIToggle>(wanted.gameObject, "item" + i);
                toggle.group = 1;
                toggle.onChange.Add(new EventDelegate(() => wanted.OnToggleClick(toggle)));
                wanted.ToggleList.Add(toggle);
            }
            WantedLabel1 own = Labels<WantedLabel1>(wanted.gameObject, "Wanted", "Item22Num");
            own.WantedPart = ChildGO(own.gameObject, "WantedPart");
            own.NonePart = ChildGO(own.gameObject, "NonePart");
            own.BossNameList = Many<UILabel>(own.WantedPart, "Name", 3);
            own.BossLVList = Many<UILabel>(own.WantedPart, "Level", 3);
            own.BossIconList = Many<UISprite>(own.WantedPart, "Icon", 3);
            own.BossBorderList = Many<UISprite>(own.WantedPart, "Border", 3);
            wanted.WantedPanel = own;

            wanted.ListPanel = ChildGO(wanted.gameObject, "List");
            wanted.ListPanel.AddComponent<UIPanel>();
            wanted.ListPanel.AddComponent<UIScrollView>();
            wanted.listPanelChild = ChildGO(wanted.ListPanel, "Content");
            wanted.MyRankPanel = ChildGO(wanted.gameObject, "MyRank");

            WantedItem1 bossRow = Labels<WantedItem1>(wanted.gameObject, "BossRow", "Name", "FinderName", "LeftTime", "BossHp", "KillerName");
            bossRow.Icon = Child<UISprite>(bossRow.gameObject, "Icon");
            bossRow.Border = Child<UISprite>(bossRow.gameObject, "Border");
            bossRow.BossHpBar = Child<UISlider>(bossRow.gameObject, "HpBar");
            bossRow.BossState = Child<UISprite>(bossRow.gameObject, "State");
            bossRow.StartPart = ChildGO(bossRow.gameObject, "Start");
            bossRow.EndPart = ChildGO(bossRow.gameObject, "End");
            bossRow.KillPart = ChildGO(bossRow.gameObject, "Kill");
            bossRow.RewardBtn = ChildGO(bossRow.gameObject, "Reward");
            WantedItem2 rankRow = Labels<WantedItem2>(wanted.gameObject, "RankRow", "Name", "Hurt", "Reward", "Level", "RankNum");
            rankRow.Icon = Child<UISprite>(rankRow.gameObject, "Icon");
            WantedItem3 rewardRow = Labels<WantedItem3>(wanted.gameObject, "RewardRow", "TargetDamageNum", "CurDamageNum");
            rewardRow.BtnIcon = Child<UISprite>(rewardRow.gameObject, "BtnIcon");
            rewardRow.GetRewardBtn = Child<UIButton>(rewardRow.gameObject, "GetReward");
            rewardRow.GetIcon1 = ChildGO(rewardRow.gameObject, "Got1");
            rewardRow.GetIcon2 = ChildGO(rewardRow.gameObject, "Got2");
            rewardRow.RewardItem1 = Item(rewardRow.gameObject, "Reward1");
            rewardRow.RewardItem2 = Item(rewardRow.gameObject, "Reward2");
            wanted.ItemPrefabList = new List<GameObject> { bossRow.gameObject, rankRow.gameObject, rewardRow.gameObject };
            foreach (GameObject template in wanted.ItemPrefabList)
            {
                template.SetActive(false);
            }

            WantedStartBattle start = Labels<WantedStartBattle>(wanted.gameObject, "StartBattle", "bossNameLabel", "bossLevelLabel", "bossHpLabel");
            start.bossIcon = Child<UISprite>(start.gameObject, "Icon");
            start.bossBorder = Child<UISprite>(start.gameObject, "Border");
            start.gameObject.SetActive(false);
            wanted.WantedStartBattlePanel = start;
            wanted.descriptionRoot = ChildGO(wanted.gameObject, "Description");
            wanted.singleAlertMarkOnBossListToggle = Child<SingleAlertMark>(wanted.gameObject, "BossMark");
            wanted.singleAlertMarkOnRewardToggle = Child<SingleAlertMark>(wanted.gameObject, "RewardMark");
            uiMain.theWantedBossPanel = wanted;
        });
        C_PlayerInfo player = GameData.Instance.playerInfo;
        long now = GameTimeManager.instance.Local_MS;
        player.ID = 6161;
        player.Diamond = 1000;
        player.Items = new C_Items();
        player.Items.Items.Add(new C_Item("1:50006:1"));
        C_Wanted info = new C_Wanted();
        info.wantedList.Add(WantedBoss(11, 3002, 10, 1000, now + 600000, false));
        info.shareList.Add(WantedBoss(21, 3002, 12, 400, now + 600000, true));
        info.shareList.Add(WantedBoss(22, 3001, 8, 0, now + 600000, true));
        for (int i = 1; i <= 2; i++)
        {
            C_WantedReward reward = new C_WantedReward();
            reward.id = i;
            reward.killNum = i == 1 ? 1 : 5;
            reward.rewards.Add(new C_Item("1:8:10"));
            info.rewardList.Add(reward);
        }
        info.killNum = 2;
        player.wantedInfo = info;

        // Own list first: each boss's name in its rarity's colour and level; the tokens held; the marks count what waits.
        wanted.Init();
        WantedLabel1 own = wanted.WantedPanel;
        Assert.True(own.gameObject.activeSelf);
        Assert.False(wanted.ListPanel.activeSelf);
        Assert.True(own.WantedPart.activeSelf);
        Assert.Equal("[00FF00]" + BossConfigManager.GetBossConfig(3002).name, own.BossNameList[0].text);
        Assert.Equal("10", own.BossLVList[0].text);
        Assert.Equal("1", wanted.Item5Num.text);
        Assert.Equal("0", own.Item22Num.text);
        Assert.True(wanted.singleAlertMarkOnRewardToggle.gameObject.activeSelf);
        Assert.True(wanted.singleAlertMarkOnBossListToggle.gameObject.activeSelf);

        // Refresh with no refresh token: 20 diamonds after the confirm; the reply shows the new list.
        own.OnRefreshBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.刷新令不足_是否使用20个钻石进行刷新), uiMain.thePopUpPanel.contentLabel.text);
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        Assert.Equal(0, NextRequest(ClientMsgDefine.CLIENT_MSG_REFRESH_WANTEDLIST).Read<WantedRefreshRequestProto>().costType);
        WantedRefreshResponseProto refreshed = new WantedRefreshResponseProto();
        refreshed.result = 0;
        WantedBossDetailProto fresh = new WantedBossDetailProto();
        fresh.instId = 12;
        fresh.bossId = 3001;
        fresh.level = 20;
        fresh.quality = 2;
        fresh.initHP = 2000;
        fresh.curHP = 2000;
        fresh.escapeTime = now + 600000;
        refreshed.wantedInfo.Add(fresh);
        Feed(ServerMsgDefine.SERVER_MSG_REFRESH_WANTEDLIST, refreshed);
        Assert.Single(player.wantedInfo.wantedList);
        Assert.Equal("20", own.BossLVList[0].text);

        // Begin: the start dialog shows the boss; one token pays a single fight, more are paid in diamonds.
        own.OnWantedBossClick(new GameObject("WantedBoss1"));
        WantedStartBattle start = wanted.WantedStartBattlePanel;
        Assert.True(start.gameObject.activeSelf);
        Assert.Equal("20", start.bossLevelLabel.text);
        Assert.Equal(HelperTools.TranslateDoubleToGString(2000) + "/" + HelperTools.TranslateDoubleToGString(2000), start.bossHpLabel.text);
        start.StartBattle(1);
        WantedBattleBeginRequestProto begin = NextRequest(ClientMsgDefine.CLIENT_MSG_BEGIN_WANTEDBOSS).Read<WantedBattleBeginRequestProto>();
        Assert.Equal(12, begin.instId);
        Assert.Equal(1, begin.battleType);
        Assert.Equal(1, begin.costType);
        start.StartBattle(3);
        int price = RechargeConfigManager.GetConsumeConfig(1).wantedBossConsume + RechargeConfigManager.GetConsumeConfig(2).wantedBossConsume;
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.挑战令不足_是否使用_个钻石进行挑战), price), uiMain.thePopUpPanel.contentLabel.text);
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        begin = NextRequest(ClientMsgDefine.CLIENT_MSG_BEGIN_WANTEDBOSS).Read<WantedBattleBeginRequestProto>();
        Assert.Equal(3, begin.battleType);
        Assert.Equal(2, begin.costType);

        // The reply to the begin hides the dialog, drops the last fight's loot and starts loading the battle
        // scene (the black screen comes up); the load itself is stopped here.
        LoadingManager loading = null;
        Engine.Build(() =>
        {
            uiMain.theAttributeChangeManager = Child<AttributeChangeManager>(uiMain.gameObject, "AttributeChange");
            loading = new GameObject("WantedLoading").AddComponent<LoadingManager>();
            loading.loadingBlackScreen = ChildGO(loading.gameObject, "LoadingBlackScreen");
            loading.loadingBlackScreen.AddComponent<UIPanel>();
            loading.loadingBlackScreen.SetActive(false);
            loading.cameraOnLoadingBlackScreen = ChildGO(loading.gameObject, "LoadingCamera");
            loading.tipsLabelOnLoadingBlackScreen = Child<UILabel>(loading.loadingBlackScreen, "Tips");
        });
        GameData.Instance.recentFightingSecretPlaceDropItemList.Add(new C_Item("1:8:1"));
        WantedBattleBeginResponseProto began = new WantedBattleBeginResponseProto();
        began.result = 0;
        began.battleType = 3;
        Feed(ServerMsgDefine.SERVER_MSG_BEGIN_WANTEDBOSS, began);
        Assert.False(start.gameObject.activeSelf);
        Assert.Empty(GameData.Instance.recentFightingSecretPlaceDropItemList);
        Assert.True(loading.loadingBlackScreen.activeSelf);
        loading.StopAllCoroutines();
        UnityEngine.Object.Destroy(loading.gameObject);
        Engine.Step();

        // Shared list: a row per boss; the living one shows its blood, the killed one its reward button.
        wanted.ToggleList[1].value = true;
        Assert.True(wanted.ListPanel.activeSelf);
        Assert.False(own.gameObject.activeSelf);
        Transform rows = wanted.listPanelChild.transform.GetChild(0);
        Assert.Equal(2, rows.childCount);
        WantedItem1 alive = rows.GetChild(0).GetComponent<WantedItem1>();
        WantedItem1 killed = rows.GetChild(1).GetComponent<WantedItem1>();
        Assert.True(alive.StartPart.activeSelf);
        Assert.Equal(HelperTools.TranslateDoubleToGString(400) + "/" + HelperTools.TranslateDoubleToGString(1000), alive.BossHp.text);
        Assert.True(killed.EndPart.activeSelf);
        Assert.True(killed.RewardBtn.activeSelf);
        Assert.Equal("Killer", killed.KillerName.text);
        // The killed boss's reward is taken through the server; its row leaves the list.
        killed.OnBossItemClick();
        BossOperateRequestProto operate = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSSOPERATE).Read<BossOperateRequestProto>();
        Assert.Equal(22, operate.instId);
        Assert.False(operate.isAuto);
        BossOperateResponseProto operated = new BossOperateResponseProto();
        operated.result = 0;
        operated.instanId = 22;
        Feed(ServerMsgDefine.SERVER_MSG_BOSSOPERATE, operated);
        Assert.Single(player.wantedInfo.shareList);
        Assert.Equal(1, rows.childCount);
        Assert.False(wanted.singleAlertMarkOnBossListToggle.gameObject.activeSelf);

        // Ranking: list 3; the first entry is the player's own rank and reward.
        wanted.ToggleList[2].value = true;
        Assert.True(wanted.MyRankPanel.activeSelf);
        Assert.Equal(3, NextRequest(ClientMsgDefine.CLIENT_MSG_RANK_LIST).Read<RankListRequestProto>().rankType);
        RankListResponseProto ranks = new RankListResponseProto();
        ranks.rankType = 3;
        RankListResponseDetailProto mine = RankRow(5, 6161, "StageTester");
        mine.reborns = 7;
        ranks.detail.Add(mine);
        ranks.detail.Add(RankRow(1, 99, "Top"));
        Feed(ServerMsgDefine.SERVER_MSG_RANK_LIST, ranks);
        Assert.Equal("5", wanted.MyRankNum.text);
        Assert.Equal("7", wanted.MyRewardNum.text);
        Transform rankRows = wanted.listPanelChild.transform.GetChild(wanted.listPanelChild.transform.childCount - 1);
        Assert.Equal(1, rankRows.childCount);
        Assert.Equal("Top", rankRows.GetChild(0).GetComponent<WantedItem2>().Name.text);

        // Kill-count rewards: 2 kills reach the first (1 kill), not the second (5).
        wanted.ToggleList[3].value = true;
        Engine.Step();
        Transform rewardRows = wanted.listPanelChild.transform.GetChild(0);
        WantedItem3 reached = rewardRows.GetChild(0).GetComponent<WantedItem3>();
        WantedItem3 notYet = rewardRows.GetChild(1).GetComponent<WantedItem3>();
        Assert.Equal("btn", reached.GetRewardBtn.normalSprite);
        Assert.Equal("btnGray", notYet.GetRewardBtn.normalSprite);
        Assert.Equal("2/5", notYet.CurDamageNum.text);
        notYet.OnGetRewardBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.您的伤害不足_不能领取奖励), uiMain.thePopUpPanel.contentLabel.text);
        reached.OnGetRewardBtnClick();
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_WANTED_DAMAGEREWARD).Read<WantedDamageRewardRequestProto>().id);
        WantedDamageRewardResponseProto claimed = new WantedDamageRewardResponseProto();
        claimed.result = 0;
        claimed.reward = new WantedRewardProto();
        claimed.reward.id = 1;
        claimed.reward.killNum = 1;
        Feed(ServerMsgDefine.SERVER_MSG_WANTED_DAMAGEREWARD, claimed);
        Assert.Contains(1, player.wantedInfo.alreadyGotList);
        Assert.False(reached.GetRewardBtn.gameObject.activeSelf);
        Assert.True(reached.GetIcon1.activeSelf);
        Assert.False(wanted.singleAlertMarkOnRewardToggle.gameObject.activeSelf);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ mystery cave

    [Fact]
    public void MysteryCaveShowsTurnsDaysAndToolsExploresLevelsAToolUpGetsTheTreasureAndPreviewsRewards()
    {
        UIMain uiMain = Setup();
        EnchantingRockCaveExplorationPanel cave = null;
        Engine.Build(() =>
        {
            PopUps(uiMain);
            cave = Labels<EnchantingRockCaveExplorationPanel>(uiMain.gameObject, "CavePanel", "theRestOfTimeToolsLabel");
            cave.descriptionRoot = ChildGO(cave.gameObject, "Description");
            cave.particleSystemOnReward = Child<ParticleSystem>(cave.gameObject, "RewardFx");
            cave.particleSystemOnReward.gameObject.SetActive(false);

            EnchantingRockCaveExplorationPropRoot tools = Child<EnchantingRockCaveExplorationPropRoot>(cave.gameObject, "Tools");
            tools.mysteryCaveItemTool = new EnchantingRockCaveExplorationItemProp[4];
            for (int i = 0; i < 4; i++)
            {
                EnchantingRockCaveExplorationItemProp tool = Labels<EnchantingRockCaveExplorationItemProp>(tools.gameObject, "Tool" + (i + 1), "itemLvLabel", "itemExplorationTypeLabel");
                tool.toolShadowSprite = Child<UISprite>(tool.gameObject, "Shadow");
                tool.levelUpEffect = Child<ParticleSystem>(tool.gameObject, "LevelUpFx");
                tool.levelUpEffect.gameObject.SetActive(false);
                tools.mysteryCaveItemTool[i] = tool;
            }
            cave.theEnchantingRockCaveExplorationPropRoot = tools;

            EnchantingRockCaveExplorationDetail detail = Labels<EnchantingRockCaveExplorationDetail>(cave.gameObject, "Detail", "turnRemainLabel", "dayRemainLabel", "curLevelExpLabel", "curLevelLabel");
            detail.curLevelProgress = Child<UISlider>(detail.gameObject, "Progress");
            detail.explorationBtnNormal = ChildGO(detail.gameObject, "Explore");
            detail.explorationBtnGray = ChildGO(detail.gameObject, "ExploreGray");
            detail.willGetItemGeneralItem = Item(detail.gameObject, "WillGet");
            detail.noWillGetItemMark = ChildGO(detail.gameObject, "NoWillGet");
            detail.getRewardItemBtnNormal = ChildGO(detail.gameObject, "Get");
            detail.getRewardItemBtnGray = ChildGO(detail.gameObject, "GetGray");
            detail.thisLevelRewardItemList = new GeneralItem[3];
            for (int i = 0; i < 3; i++)
            {
                detail.thisLevelRewardItemList[i] = Item(detail.gameObject, "LevelReward" + i);
            }
            detail.noRewardMark = ChildGO(detail.gameObject, "NoReward");
            detail.ExploreTypeSelectMarks = new GameObject[3];
            for (int i = 0; i < 3; i++)
            {
                detail.ExploreTypeSelectMarks[i] = ChildGO(detail.gameObject, "TypeMark" + i);
            }
            cave.theEnchantingRockCaveExplorationDetail = detail;

            EnchantingRockCaveExplorationRewardPreviewPopUp preview = Labels<EnchantingRockCaveExplorationRewardPreviewPopUp>(cave.gameObject, "Preview", "previewLevelLabel");
            preview.mysteryCaveRewardPreviewRoot = Child<UIGrid>(preview.gameObject, "Rows").gameObject;
            preview.mysteryCaveRewardPreviewItemTemplate = Item(preview.gameObject, "RowTemplate");
            preview.mysteryCaveRewardPreviewItemTemplate.gameObject.SetActive(false);
            preview.lastLevelBtnSprite = Child<UISprite>(preview.gameObject, "Last");
            preview.nextLevelBtnSprite = Child<UISprite>(preview.gameObject, "Next");
            preview.gameObject.SetActive(false);
            cave.theEnchantingRockCaveExplorationRewardPreviewPopUp = preview;
            uiMain.theEnchantingRockCaveExplorationPanel = cave;
        });
        C_PlayerInfo player = GameData.Instance.playerInfo;
        C_MysteryCaveInfo info = new C_MysteryCaveInfo();
        info.turnRemain = 3;
        info.dayRemain = 20;
        info.advanceExp = 60;
        info.curLevel = 1;
        // The tools were last given an hour ago: 71 of their 72 hours are left.
        info.countDown = EnchantingRockCaveExplorationPanel.GetTimeStamp() - 3600 * 1000L - 500;
        int[] levels = { 0, 2, 3, 8 };
        for (int i = 0; i < 4; i++)
        {
            C_Tool tool = new C_Tool();
            tool.type = i + 1;
            tool.level = levels[i];
            info.toolList.Add(tool);
        }
        player.mysteryCaveInfo = info;
        cave.ApplyInfo(true);

        EnchantingRockCaveExplorationDetail detail = cave.theEnchantingRockCaveExplorationDetail;
        double needed = MysteryCaveConfigManager.GetMysteryCaveLevelConfig(1).value;
        Assert.Equal("3/10", detail.turnRemainLabel.text);
        Assert.Equal("20/50", detail.dayRemainLabel.text);
        Assert.Equal("60/" + needed, detail.curLevelExpLabel.text);
        Assert.Equal((float)(60 / needed), detail.curLevelProgress.value, 3);
        Assert.Equal("1 [ffd995]" + LSCManager.GetLS(LSInfo.层) + "[-]", detail.curLevelLabel.text);
        Assert.True(detail.noWillGetItemMark.activeSelf);
        Assert.True(detail.getRewardItemBtnNormal.activeSelf);
        Assert.True(detail.explorationBtnNormal.activeSelf);
        EnchantingRockCaveExplorationItemProp[] tools = cave.theEnchantingRockCaveExplorationPropRoot.mysteryCaveItemTool;
        Assert.True(tools[0].toolShadowSprite.gameObject.activeSelf);
        Assert.False(tools[1].toolShadowSprite.gameObject.activeSelf);
        Assert.Equal("[ffd995]LV.[-][00FF00]2[-]", tools[1].itemLvLabel.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.增加暴击率), tools[1].itemExplorationTypeLabel.text);
        Assert.True(Engine.RunUntil(() => !string.IsNullOrEmpty(cave.theRestOfTimeToolsLabel.text), 60));
        Assert.Equal(LSCManager.GetLS(LSInfo.工具剩余时间) + "：71:00:00", cave.theRestOfTimeToolsLabel.text);

        // Exploring with the second kind needs VIP 2; then the request names the kind and the reply shows the new counts.
        player.vipLevel = 1;
        detail.OnSelectConsumeType2Click();
        Assert.True(detail.ExploreTypeSelectMarks[1].activeSelf);
        detail.OnBeginExplorationBtnClick();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 2), uiMain.theVIPHoneyTrapPanel.vipNeededLabel.text);
        player.vipLevel = 2;
        detail.OnBeginExplorationBtnClick();
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_MYSTERYCAVE).Read<IntValueProto>().value);
        MysteryCaveResponseProto explored = new MysteryCaveResponseProto();
        explored.result = 0;
        explored.mysteryCaveProto = new MysteryCaveProto();
        explored.mysteryCaveProto.turnRemain = 0;
        explored.mysteryCaveProto.dayRemain = 21;
        explored.mysteryCaveProto.advanceExp = 90;
        explored.mysteryCaveProto.curLevel = 1;
        explored.mysteryCaveProto.countDown = info.countDown;
        for (int i = 0; i < 4; i++)
        {
            ToolProto tool = new ToolProto();
            tool.type = i + 1;
            tool.level = levels[i];
            explored.mysteryCaveProto.tool.Add(tool);
        }
        Feed(ServerMsgDefine.SERVER_MSG_MYSTERYCAVE, explored);
        Assert.Equal("0/10", detail.turnRemainLabel.text);
        Assert.Equal("21/50", detail.dayRemainLabel.text);
        Assert.Equal("90/" + needed, detail.curLevelExpLabel.text);
        // No turns left and a treasure waiting: the explore button greys and a click asks to collect first.
        Assert.True(detail.explorationBtnGray.activeSelf);
        detail.OnBeginExplorationBtnClick();
        Assert.Equal(LSCManager.GetLS(LSInfo.请先收获宝物), uiMain.theSelfDisappearPopUpPanel.contentLabel.text);

        // A tool level-up needs VIP 6 and the 100-diamond confirm; the reply shows its new level.
        player.vipLevel = 5;
        UICamera.Click(tools[1].gameObject);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 6), uiMain.theVIPHoneyTrapPanel.vipNeededLabel.text);
        player.vipLevel = 6;
        UICamera.Click(tools[3].gameObject);
        Assert.Equal(LSCManager.GetLS(LSInfo.此工具等级已到上限), uiMain.thePopUpPanel.contentLabel.text);
        UICamera.Click(tools[1].gameObject);
        Assert.Equal(LSCManager.GetLS(LSInfo.确定要花费100钻石开启_升级工具吗), uiMain.thePopUpPanel.contentLabel.text);
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_UPTOOL_LEVEL).Read<IntValueProto>().value);
        UpToolLevelResponseProto upped = new UpToolLevelResponseProto();
        upped.result = 0;
        upped.toolType = 2;
        upped.newToolLevel = 3;
        Feed(ServerMsgDefine.SERVER_MSG_UPTOOL_LEVEL, upped);
        Assert.Equal(3, player.mysteryCaveInfo.toolList[1].level);
        Assert.Equal("[ffd995]LV.[-][00DCFF]3[-]", tools[1].itemLvLabel.text);
        Assert.True(tools[1].levelUpEffect.gameObject.activeSelf);
        Assert.False(tools[2].levelUpEffect.gameObject.activeSelf);

        // Collecting the treasure: the reply's counts show and the reward effect plays.
        detail.GetRewardItem();
        NextRequest(ClientMsgDefine.CLIENT_MSG_MYSTERYCAVE_GETITEM);
        GetItemProto got = new GetItemProto();
        got.result = 0;
        got.turnRemain = 10;
        got.dayRemain = 21;
        got.advanceExp = 0;
        got.curLevel = 2;
        Feed(ServerMsgDefine.SERVER_MSG_MYSTERYCAVE_GETITEM, got);
        Assert.Equal(2, player.mysteryCaveInfo.curLevel);
        Assert.Equal("10/10", detail.turnRemainLabel.text);
        Assert.Equal("0/" + MysteryCaveConfigManager.GetMysteryCaveLevelConfig(2).value, detail.curLevelExpLabel.text);
        Assert.True(detail.explorationBtnNormal.activeSelf);
        Assert.True(cave.particleSystemOnReward.gameObject.activeSelf);

        // The reward preview starts at the cave's level and steps up to 8 at most.
        cave.OnRewardPreviewBtnClick();
        EnchantingRockCaveExplorationRewardPreviewPopUp preview = cave.theEnchantingRockCaveExplorationRewardPreviewPopUp;
        Assert.True(preview.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo._0_层可能获得), "2"), preview.previewLevelLabel.text);
        Assert.Equal(MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(2).Count, preview.mysteryCaveRewardPreviewRoot.transform.childCount);
        Assert.Equal("btn", preview.lastLevelBtnSprite.spriteName);
        preview.EnterLastLevelPreview();
        Assert.Equal(1, preview.RewardPreviewLevelNum);
        Assert.Equal("btnGray", preview.lastLevelBtnSprite.spriteName);
        preview.EnterLastLevelPreview();
        Assert.Equal(1, preview.RewardPreviewLevelNum);
        Engine.Step();
        Assert.Equal(MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(1).Count, preview.mysteryCaveRewardPreviewRoot.transform.childCount);
        for (int i = 0; i < 10; i++)
        {
            preview.EnterNextLevelPreview();
        }
        Assert.Equal(8, preview.RewardPreviewLevelNum);
        Assert.Equal("btnGray", preview.nextLevelBtnSprite.spriteName);
        cave.OnCloseRewardPreviewBtnClick();
        Assert.True(Engine.RunUntil(() => !preview.gameObject.activeSelf, 60));
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ preaching board

    [Fact]
    public void PreachingCounterWalksTheRingWhenTheThrowIsAnswered()
    {
        UIMain uiMain = Setup();
        PreachingAreaRoot board = null;
        Engine.Build(() =>
        {
            board = Child<PreachingAreaRoot>(uiMain.gameObject, "PreachingAreaRoot");
            board.singlePreachingAreas = new SinglePreachingArea[4];
            for (int i = 0; i < 4; i++)
            {
                SinglePreachingArea tile = Child<SinglePreachingArea>(board.gameObject, "Tile" + i);
                tile.structureSprite = Child<UISprite>(tile.gameObject, "Structure");
                tile.bossMark = ChildGO(tile.gameObject, "Boss");
                board.singlePreachingAreas[i] = tile;
            }
            board.thePlayerCounter = Child<PreachingPanelPlayerCounter>(board.gameObject, "Counter");
            board.thePlayerCounter.portraitSprite = Child<UISprite>(board.thePlayerCounter.gameObject, "Portrait");
            uiMain.thePreachingAreaRoot = board;
        });

        C_BeliefInfo belief = new C_BeliefInfo();
        for (int i = 0; i < 3; i++)
        {
            C_BeliefBlockInfo block = new C_BeliefBlockInfo();
            block.index = i;
            block.bossId = i == 1 ? 7 : 0;
            belief.blockList.Add(block);
        }
        belief.currentBlockIndex = 3;
        GameData.Instance.playerInfo.beliefInfo = belief;
        board.ApplyInfo();

        // The tiles form a ring, and the tile past the server's blocks shows nothing.
        Assert.Same(board.singlePreachingAreas[0], board.singlePreachingAreas[3].nextPreachingArea);
        Assert.Same(board.singlePreachingAreas[3], board.singlePreachingAreas[0].lastPreachingArea);
        Assert.True(board.singlePreachingAreas[1].bossMark.activeSelf);
        Assert.False(board.singlePreachingAreas[3].bossMark.activeSelf);
        Assert.Same(board.singlePreachingAreas[3].transform, board.thePlayerCounter.transform.parent);

        BeliefGoResultProto reply = new BeliefGoResultProto();
        reply.result = 0;
        reply.step = 2;
        reply.currentIndex = 1;
        reply.diceNum = 4;
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_GO, reply);

        Assert.Equal(1, belief.currentBlockIndex);
        Assert.Equal(4, belief.diceNum);
        Assert.Same(board.singlePreachingAreas[1], board.thePlayerCounter.recentSinglePreachingArea);
        Assert.Same(board.singlePreachingAreas[1].transform, board.thePlayerCounter.transform.parent);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ hang-up reward

    [Fact]
    public void HangUpRewardClaimSendsTheMultipleAndTheReplyClosesThePanel()
    {
        UIMain uiMain = Setup();
        OnHooKPanel panel = null;
        Engine.Build(() =>
        {
            panel = Child<OnHooKPanel>(uiMain.gameObject, "OnHookPanel");
            panel.topPointAnimation = panel.gameObject.AddComponent<Animation>();
            panel.theOnHookRewardDetail = Child<OnHookRewardDetail>(panel.gameObject, "Detail");
            panel.theOnHookRewardDetail.goldLabel = Child<UILabel>(panel.theOnHookRewardDetail.gameObject, "Gold");
            panel.theOnHookRewardDetail.expLabel = Child<UILabel>(panel.theOnHookRewardDetail.gameObject, "Exp");
            panel.theOnHookRewardDetail.killedMonsterNumLabel = Child<UILabel>(panel.theOnHookRewardDetail.gameObject, "Killed");
            panel.theproproot = Child<HusKkaPropRoot>(panel.gameObject, "Props");
            panel.theproproot.propPrefab = Child<TestItemProp>(panel.gameObject, "PropTemplate");
            panel.theproproot.columnNum = 2;
            panel.theproproot.cellWidth = 100;
            panel.theproproot.cellHeight = 100;
            uiMain.theOnHookPanel = panel;
        });

        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.hangUpGold = 1500;
        player.hangUpExp = 300;
        player.hangUpKilledMonsterNum = 42;
        player.hangUpPackageItemList.Clear();
        player.hangUpPackageItemList.Add(new C_Item("1:101:2"));
        player.hangUpPackageItemList.Add(new C_Item("1:102:5"));
        player.hangUpPackageItemList.Add(new C_Item("1:103:1"));
        uiMain.FadeToUIState(UIState.MainState);
        panel.ApplyInfo();

        Assert.Equal(HelperTools.TranslateDoubleToGString(1500), panel.theOnHookRewardDetail.goldLabel.text);
        Assert.Equal("42", panel.theOnHookRewardDetail.killedMonsterNumLabel.text);
        // Three items in rows of two: the second row's second prop is hidden.
        TestItemProp[] props = panel.theproproot.GetComponentsInChildren<TestItemProp>(true);
        Assert.Equal(4, props.Length);
        Assert.Equal(103, ((C_Item)props[2].data).ItemID);
        Assert.False(props[3].gameObject.activeSelf);

        panel.OnTakeAllBtnClicked();
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE).Read<IntValueProto>().value);

        HangupBagReceiveProto reply = new HangupBagReceiveProto();
        reply.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_BAGRECEIVE, reply);
        Engine.RunFrames(30);

        // The bag is emptied and the panel closes back to the main state.
        Assert.Empty(player.hangUpPackageItemList);
        Assert.Equal(UIState.MainState, uiMain.RecentUISTate);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    [Fact]
    public void HangUpRewardTwiceNeedsVip8AndThriceVip10WithTheDiamondConfirmAndTheReplyShowsTheReward()
    {
        UIMain uiMain = Setup();
        OnHooKPanel panel = null;
        Engine.Build(() =>
        {
            PopUps(uiMain);
            panel = Child<OnHooKPanel>(uiMain.gameObject, "OnHookPanel");
            panel.topPointAnimation = panel.gameObject.AddComponent<Animation>();
            panel.theOnHookRewardDetail = Labels<OnHookRewardDetail>(panel.gameObject, "Detail", "goldLabel", "expLabel", "killedMonsterNumLabel");
            panel.theproproot = Child<HusKkaPropRoot>(panel.gameObject, "Props");
            panel.theproproot.propPrefab = Child<TestItemProp>(panel.gameObject, "PropTemplate");
            panel.theproproot.columnNum = 2;
            uiMain.theOnHookPanel = panel;
        });
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.hangUpPackageItemList.Clear();
        player.hangUpPackageItemList.Add(new C_Item("1:8:2"));
        player.hangUpInfo = new C_NormalStageHangUpInfo();
        // 25 minutes since the last count: two whole ten-minute periods, plus one.
        player.hangUpInfo.lastCalculationTime = GameTimeManager.instance.Local_MS - 25 * 60 * 1000L;
        uiMain.FadeToUIState(UIState.MainState);
        uiMain.FadeToUIState(UIState.LevelSelectState);
        panel.ApplyInfo();

        // Below VIP 8 the double claim points at VIP 8, below VIP 10 the triple at VIP 10.
        player.vipLevel = 7;
        panel.OnTakeAllBtnDoubleRewardClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 8), uiMain.theVIPHoneyTrapPanel.vipNeededLabel.text);
        player.vipLevel = 9;
        panel.OnTakeAllBtnTripleRewardClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 10), uiMain.theVIPHoneyTrapPanel.vipNeededLabel.text);

        // VIP 9 claims double for 3 x 2 x 5 diamonds once confirmed.
        panel.OnTakeAllBtnDoubleRewardClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得双倍挂机奖励), 30), uiMain.thePopUpPanel.contentLabel.text);
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE).Read<IntValueProto>().value);

        // VIP 10 claims triple for 3 x 10 x 5 diamonds; a cancel sends nothing.
        player.vipLevel = 10;
        panel.OnTakeAllBtnTripleRewardClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得三倍挂机奖励), 150), uiMain.thePopUpPanel.contentLabel.text);
        uiMain.thePopUpPanel.OnCancelBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        panel.OnTakeAllBtnTripleRewardClicked();
        uiMain.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !uiMain.thePopUpPanel.gameObject.activeSelf, 60));
        Assert.Equal(3, NextRequest(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE).Read<IntValueProto>().value);

        // The reply: the bag is emptied, the panel closes to the main state and the reward pops up.
        HangupBagReceiveProto reply = new HangupBagReceiveProto();
        reply.result = 0;
        ItemProto gold = new ItemProto();
        gold.id = 8;
        gold.type = 1;
        gold.num = 6;
        reply.items.Add(gold);
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_BAGRECEIVE, reply);
        Assert.Empty(player.hangUpPackageItemList);
        Assert.True(uiMain.theSelfDisappearPopUpPanel.gameObject.activeSelf);
        Assert.Equal("金币 x6", uiMain.theSelfDisappearPopUpPanel.contentLabel.text);
        Assert.True(Engine.RunUntil(() => uiMain.RecentUISTate == UIState.MainState, 60));
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    /// <summary>The prop that a hang-up item row carries (the scene's prefab gives one).</summary>
    public class TestItemProp : HusKkaProp
    {
        public override void ApplyInfo(HusKkaPropData data)
        {
            gameObject.SetActive(true);
        }
    }

    // ------------------------------------------------------------------ secret place popup

    [Fact]
    public void SecretPlaceAutoUpPopUpTicksTheTimeLeftOnceASecond()
    {
        UIMain uiMain = Setup();
        SecretPlaceAutoUpPanel popUp = null;
        Engine.Build(() =>
        {
            popUp = Child<SecretPlaceAutoUpPanel>(uiMain.gameObject, "AutoUp");
            popUp.restTimeLabel = Child<UILabel>(popUp.gameObject, "RestTime");
        });
        GameData.Instance.playerInfo.secretPlaceInfo = new C_SecretPlaceInfo();
        GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime = GameTimeManager.instance.Local_MS + 3600 * 1000L;
        popUp.PopUp(0);
        string first = popUp.restTimeLabel.text;
        Assert.True(first == "01:00:00" || first == "00:59:59", first);

        // The end moves on; the label shows it only after a second has passed.
        GameData.Instance.playerInfo.secretPlaceInfo.autoUpEndTime += 7200 * 1000L;
        Engine.Step();
        Assert.Equal(first, popUp.restTimeLabel.text);
        Assert.True(Engine.RunUntil(() => popUp.restTimeLabel.text != first, 600));
        Assert.StartsWith("02:59:", popUp.restTimeLabel.text);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }

    // ------------------------------------------------------------------ challenge hub

    [Fact]
    public void ChallengeHubShowsTriesAndMarksUnlockedEntriesWithTriesLeft()
    {
        UIMain uiMain = Setup();
        ChallengePanel hub = null;
        Engine.Build(() =>
        {
            hub = Child<ChallengePanel>(uiMain.gameObject, "ChallengePanel");
            hub.skillBattleChallengeProp = ChildGO(hub.gameObject, "SkillBattle");
            hub.survivorTrialChallengeProp = ChildGO(hub.gameObject, "SurvivorTrial");
            hub.scretPlaceSingleAlertMark = Child<SingleAlertMark>(hub.gameObject, "SecretMark");
            hub.arenaSingleAlertMark = Child<SingleAlertMark>(hub.gameObject, "ArenaMark");
            hub.ladderSingleAlertMark = Child<SingleAlertMark>(hub.gameObject, "LadderMark");
            hub.goblinSingleAlertMark = Child<SingleAlertMark>(hub.gameObject, "GoblinMark");
            hub.griftSingleAlertMark = Child<SingleAlertMark>(hub.gameObject, "GriftMark");
            hub.wantedSingleAlertMark = Child<SingleAlertMark>(hub.gameObject, "WantedMark");
            int[] ids = { 2, 4 };
            hub.theChallengeItemList = new ChallengeItemClick[ids.Length];
            for (int i = 0; i < ids.Length; i++)
            {
                ChallengeItemClick item = Child<ChallengeItemClick>(hub.gameObject, "Item" + ids[i]);
                item.challengeItemID = ids[i];
                item.limitTimesLabel = Child<UILabel>(item.gameObject, "Limit");
                hub.theChallengeItemList[i] = item;
            }
            uiMain.theChallengePanel = hub;
        });

        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.arenaChallengeInfo = new C_ChallengeInfo();
        player.arenaChallengeInfo.totalTimes = 5;
        player.arenaChallengeInfo.battleTimes = 5;
        player.ladderChallengeInfo = new C_ChallengeInfo();
        player.ladderChallengeInfo.totalTimes = 3;
        player.ladderChallengeInfo.battleTimes = 1;
        Unlock(6);
        Unlock(8);
        hub.ApplyInfo(player);

        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.还剩次数0_1), "0", "5"), hub.theChallengeItemList[0].limitTimesLabel.text);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.还剩次数0_1), "2", "3"), hub.theChallengeItemList[1].limitTimesLabel.text);
        // The arena has no tries left; the ladder is unlocked with tries left.
        Assert.False(hub.arenaSingleAlertMark.gameObject.activeSelf);
        Assert.True(hub.ladderSingleAlertMark.gameObject.activeSelf);

        // Entering the ladder asks the server; its answer opens the ladder screen.
        hub.theChallengeItemList[1].ChallengeItemBtnClick();
        NextRequest(ClientMsgDefine.CLIENT_MSG_ENTER_DAMAGE);
        UnityEngine.Object.Destroy(uiMain.gameObject);
    }
}
