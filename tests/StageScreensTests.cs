/*
 * Drives the stage select, challenge hub, damage ladder, survivor trial, wanted bosses, mystery
 * cave, preaching board and hang-up screens through the game's own handlers. Each test starts with
 * BuildMainUI, which reconnects the shared server, drains its queued requests and gives GameData a
 * fresh player, then seeds only the player fields its screen reads. Requests are read with
 * NextRequest, which passes over other message types and returns null after ten seconds. Replies
 * go in through Feed, which queues one frame and runs one engine step, so asserts right after Feed
 * see that one step's work; most replies are fed refused first, then accepted.
 */
using System.Collections.Generic;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The stage and challenge screens through the game's own code, on the main scene as start/ builds it
/// (Host.BuildMainScene): a screen is entered through its navigation button, a row of the screen before it or
/// the server's reply, its buttons send their requests to the stand-in server, and the server's replies are fed
/// in as frames that NetReceiver reads; the tests read what the stand-in widgets then hold.
/// </summary>
public class StageScreensTests
{
    // ------------------------------------------------------------------ frame

    /// <summary>The connection, a new player, a LoadingManager on the main scene and the main scene's UIMain.</summary>
    private static UIMain BuildMainUI()
    {
        // Connect reloads the tables, adds NetworkSys only once, resets the server's refusal and
        // resource settings and drains what earlier tests left, so each test begins with an empty
        // request queue.
        Connect();
        // A fresh C_PlayerInfo replaces whatever an earlier test left, before the main scene is
        // built on top of it.
        GameData.Instance.playerInfo = new C_PlayerInfo();
        // MainScene registers the scenes and prefabs, builds LoadingManager and UIMain, keeps
        // UIMain across loads and runs one frame before returning it.
        return MainScene();
    }

    private static void Unlock(int functionID)
    {
        // The id goes into functionUnlockItemList as an unlocked entry; calling Unlock twice with
        // one id appends a second entry.
        C_FunctionUnlockItem item = new C_FunctionUnlockItem();
        item.functionID = functionID;
        item.isUnlocked = true;
        GameData.Instance.functionUnlock.functionUnlockItemList.Add(item);
        // AddNewFunctionUnlocked is called as well as the list entry, so both records of the
        // unlock agree.
        GameData.Instance.functionUnlock.AddNewFunctionUnlocked(functionID);
    }

    private static void Confirm(UIMain ui)
    {
        // Presses the message box's confirm button; the assert below fails the test if the box is
        // still open after 60 frames.
        ui.thePopUpPanel.OnConfirmBtnClicked();
        Assert.True(Engine.RunUntil(() => !ui.thePopUpPanel.gameObject.activeSelf, 60));
    }

    // ------------------------------------------------------------------ stage select

    /// <summary>
    /// Big stage 1 of rank 1 opened up to small stage 2 (its boss open), the player on stage 2: stage 1's boss
    /// beaten with three stars, stage 2's with one after tries2 tries.
    /// </summary>
    private static C_BossIroIroInfoOfTargetBigStage StageProgress(int tries2)
    {
        // StageProgress edits the player BuildMainUI just created, so it must run after
        // BuildMainUI and before the stage select opens.
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.Stamina = 20;
        player.normalStageInfo.level = 2;
        player.normalStageInfo.opendStageDetail = new C_NormalStageOpenInfo { rankID = 1, bigStageId = 1, smallStageId = 2, process = 100 };
        // CalculateLongID runs only after the initializer has set rankID, bigStageId and
        // smallStageId, so it sees their final values.
        player.normalStageInfo.opendStageDetail.CalculateLongID();
        // A new C_BossIroIroInfo drops any earlier boss progress; GetInfo(1, 1) yields the entry
        // for rank 1, big stage 1 that the stars and tries below are written to.
        player.bossIroIroInfo = new C_BossIroIroInfo();
        C_BossIroIroInfoOfTargetBigStage bigStage = player.bossIroIroInfo.GetInfo(1, 1);
        bigStage.GetInfo(1).star = 3;
        bigStage.GetInfo(2).star = 1;
        // With tries2 = 2 the stage 2 detail reads (3/5), five tries less the two used; tries2 = 5
        // leaves (0/5).
        bigStage.GetInfo(2).times = tries2;
        return bigStage;
    }

    /// <summary>The stage select through its navigation button, and the boss detail of the small stage in row.</summary>
    private static LevelSelectSmallLevelDetailPanel BossDetail(UIMain ui, int row)
    {
        // Tap asserts that the object at the path exists and takes the click, so a renamed button
        // fails here rather than at a later read.
        Tap("UIMain/NavBar/Nav6");
        // Row n of the list is small stage n + 1: row 0 opens stage 1, row 1 stage 2, the stage
        // the player is on.
        Tap("UIMain/theSmallLevelSelectPanel/smallStageProps" + row);
        LevelSelectSmallLevelDetailPanel detail = ui.theSmallLevelSelectPanel.theSmallLevelDetailPanel;
        Assert.True(detail.gameObject.activeSelf);
        return detail;
    }

    [Fact]
    public void StageSelectShowsTheBigStagesBossesAndStarBoxesAndABossChallengeAsksForTheBattle()
    {
        UIMain ui = BuildMainUI();
        // Stage 1 has three stars and stage 2 one star with two tries used; every count asserted
        // below follows from these.
        StageProgress(2);

        Tap("UIMain/NavBar/Nav6");
        // The navigation button moves UIMain into LevelSelectState, which RecentUISTate reports.
        Assert.Equal(UIState.LevelSelectState, ui.RecentUISTate);
        SmallLevelSelectPanel select = ui.theSmallLevelSelectPanel;
        Assert.True(select.gameObject.activeSelf);
        // Big stage 1 holds small stages 1-3; the rows past them are hidden.
        Assert.Equal("1-1", select.smallStageProps[0].stageNameLabel.text);
        // stars[2] lit means stage 1's third star shows, matching star = 3; stage 2 with star = 1
        // lights only stars[0].
        Assert.True(select.smallStageProps[0].stars[2].activeSelf);
        Assert.True(select.smallStageProps[1].stars[0].activeSelf);
        Assert.False(select.smallStageProps[1].stars[1].activeSelf);
        // Row 3 would be a fourth small stage; big stage 1 has three, so it is hidden.
        Assert.False(select.smallStageProps[3].gameObject.activeSelf);
        // Four stars: the 3-star box is ready, the 6-star one not reached.
        SmallLevelSelectStarNumRewardPanelBox[] boxes = select.theStarRewardPanel.boxes;
        // The total is 3 + 1 = 4 stars over the big stage's bosses.
        Assert.Equal("4", select.theStarRewardPanel.starNumLabel.text);
        // 4 reaches the first box's threshold of 3, so it is ready to claim; the second box's
        // threshold, 6, is above 4.
        Assert.True(boxes[0].readyToClaimMark.activeSelf);
        Assert.True(boxes[1].notReachMark.activeSelf);
        Assert.Equal("6", boxes[1].starNumThresholdLabel.text);

        // Another stage's boss offers to go there; the stage the player is on offers the challenge only.
        Tap("UIMain/theSmallLevelSelectPanel/smallStageProps0");
        // Row 0 is stage 1, not the player's current stage 2, so its detail offers the explore
        // button.
        Assert.True(select.theSmallLevelDetailPanel.exploreBtn.gameObject.activeSelf);
        // BossDetail enters through the navigation button again and opens row 1, stage 2, where
        // the explore button is hidden.
        LevelSelectSmallLevelDetailPanel detail = BossDetail(ui, 1);
        Assert.False(detail.exploreBtn.gameObject.activeSelf);
        // Two of five tries used leaves 3.
        Assert.Equal("(3/5)", detail.restChallengeTimesLabel.text);
        Assert.True(detail.stars[0].activeSelf);
        // One star: the first star is lit and the second shows grey.
        Assert.True(detail.grayStars[1].activeSelf);
        Assert.True(detail.challengeBtn.gameObject.activeSelf);
        // The multi-sweep stays hidden on this one-star stage; the sweep test shows it on a
        // three-star stage.
        Assert.False(detail.fullPowerPillageBtn.gameObject.activeSelf);

        detail.OnChallengeBtnClicked();
        // The challenge closes the detail before the battle begins; up to 120 frames are run while
        // it closes.
        Assert.True(Engine.RunUntil(() => !detail.gameObject.activeSelf, 120));
        // NextRequest passes over other request types; if none of this type arrives in ten seconds
        // it returns null and Read throws, failing the test.
        StageBossBattleBeginProto begin = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_BEGIN).Read<StageBossBattleBeginProto>();
        // stageId is the small stage, 2, and rankid the rank, 1, of the open detail.
        Assert.Equal(2, begin.stageId);
        Assert.Equal(1, begin.rankid);
    }

    [Fact]
    public void BossStageSweepsOnceOrAsManyAsStaminaAllowsAtVip1AndTheReplyShowsTheTriesLeft()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // GetInfo(1) is stage 1, the three-star stage; its one used try leaves four.
        C_BossIroIroInfoOfTargetSmallStage stage = StageProgress(0).GetInfo(1);
        stage.times = 1;
        // 12 stamina, not the four tries left, holds the multi-sweep count asserted below at 2.
        player.Stamina = 12;
        LevelSelectSmallLevelDetailPanel detail = BossDetail(ui, 0);

        // Three stars: the challenge gives way to the multi-sweep, two runs (12 stamina) of the four left.
        Assert.False(detail.challengeBtn.gameObject.activeSelf);
        // The label is the localized sweep-count text formatted with that count, 2.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.扫_次), 2), detail.fullPowerPillageTimesLabel.text);

        // Below VIP 1 the multi-sweep points at VIP 1 and sends nothing.
        detail.OnFullPowerPillageBtnClicked();
        // Below VIP 1 the VIP panel opens with VIP 1 as the level needed.
        Assert.True(ui.theVIPHoneyTrapPanel.vipNotEnoughRoot.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 1), ui.theVIPHoneyTrapPanel.vipNeededLabel.text);
        detail.OnPillageBtnClicked();
        // The single sweep needs no VIP and asks for one run; had the refused multi-sweep sent a
        // request, this NextRequest would have read its count of 2 first.
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_CLEAR).Read<StageBossClearBeginProto>().times);
        // vipLevel is raised on the live player; the next click is expected to read it.
        player.vipLevel = 1;
        detail.OnFullPowerPillageBtnClicked();
        StageBossClearBeginProto multi = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_CLEAR).Read<StageBossClearBeginProto>();
        Assert.Equal(1, multi.stageId);
        // The multi-sweep request carries the same count the label showed, 2.
        Assert.Equal(2, multi.times);

        // A refusal says why; the reply shows the tries left, the panel still open.
        StageBossClearResultProto reply = new StageBossClearResultProto { result = 1, stageId = 1, rankid = 1, stageTimes = 3 };
        // stageTimes = 3 is the used-try count the server reports; the refused reply comes first
        // to show it is not applied.
        Feed(ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_END_REWARD_RESPONSE, reply);
        AssertRefused(ui, 1);
        // Still 1: a refused reply leaves stage.times as it was.
        Assert.Equal(1, stage.times);
        reply.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_BOSS_BATTLE_END_REWARD_RESPONSE, reply);
        // The accepted reply writes times = 3, so the label reads 5 - 3 = 2 left.
        Assert.Equal(3, stage.times);
        Assert.Equal("(2/5)", detail.restChallengeTimesLabel.text);
        // The sweep reply leaves the detail open, where the challenge closes it.
        Assert.True(detail.gameObject.activeSelf);
    }

    [Fact]
    public void BossStageDetailBuysTriesWhenUsedUpAndTheReplyShowsThemAndCarriesOnTheChallenge()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // StageProgress(5) uses all five tries of stage 2; GetInfo(2) is that stage's entry.
        C_BossIroIroInfoOfTargetSmallStage stage = StageProgress(5).GetInfo(2);
        player.vipLevel = 2;
        // VIP 2 and 100 diamonds are the setup under which the challenge is expected to prompt for
        // the purchase rather than open the VIP or diamond panel.
        player.Diamond = 100;
        LevelSelectSmallLevelDetailPanel detail = BossDetail(ui, 1);
        Assert.Equal("(0/5)", detail.restChallengeTimesLabel.text);

        // No tries left: the challenge offers to buy more for diamonds, and the confirm sends the purchase.
        detail.OnChallengeBtnClicked();
        // With no tries left the challenge opens the purchase prompt instead of closing the
        // detail; Confirm accepts it.
        Confirm(ui);
        // The purchase names the stage and rank of the open detail.
        BuyBossTimesRequestProto buy = NextRequest(ClientMsgDefine.CLIENT_MSG_BUY_STAGEBOSS_TIMES).Read<BuyBossTimesRequestProto>();
        Assert.Equal(2, buy.stageId);
        Assert.Equal(1, buy.rankId);

        // result = 3 is fed first so AssertRefused checks the box for error code 3; the same proto
        // is then fed again with result 0.
        BuyBossTimesResponseProto reply = new BuyBossTimesResponseProto { result = 3, stageId = 2, rankId = 1, buyTimes = 1, battleTimes = 0 };
        Feed(ServerMsgDefine.SERVER_MSG_BUY_STAGEBOSS_TIMES, reply);
        AssertRefused(ui, 3);
        // A refused purchase leaves buyTimes at 0.
        Assert.Equal(0, stage.buyTimes);
        reply.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_BUY_STAGEBOSS_TIMES, reply);
        Assert.Equal(1, stage.buyTimes);
        // One bought round is expected to give back all five tries: (5/5) while times is still 5.
        Assert.Equal("(5/5)", detail.restChallengeTimesLabel.text);
        // After an accepted purchase the challenge carries on without another click: the detail
        // closes and a battle begin for stage 2 reaches the server.
        Assert.True(Engine.RunUntil(() => !detail.gameObject.activeSelf, 120));
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_BOSS_BATTLE_BEGIN).Read<StageBossBattleBeginProto>().stageId);
    }

    [Fact]
    public void StarBoxShowsItsRewardsAndItsClaimReplyOpensTheBox()
    {
        UIMain ui = BuildMainUI();
        // StageProgress(0) gives the same 3 + 1 = 4 stars with no tries used; the big stage entry
        // is kept to check sentLevels.
        C_BossIroIroInfoOfTargetBigStage bigStage = StageProgress(0);
        Tap("UIMain/NavBar/Nav6");

        // The 3-star box: the stage's difficulty gives 5 diamonds, the rank 10 more.
        Tap("UIMain/theSmallLevelSelectPanel/theStarRewardPanel/boxes0");
        // boxes0 is the 3-star box; its pop-up lists two reward items.
        LevelSelectPanelStarNumRewardPanelKai popUp = ui.theSmallLevelSelectPanel.theStarNumRewardPopUp;
        Assert.True(popUp.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo._星奖励), "3"), popUp.titleLabel.text);
        Assert.Equal("5", popUp.rewardItem1.numLabel.text);
        Assert.Equal("10", popUp.rewardItem2.numLabel.text);
        // 4 stars reach this box, so the live claim button shows and its grey twin is hidden.
        Assert.True(popUp.claimRewardBtn.activeSelf);
        Assert.False(popUp.claimRewardBtn_Gray.activeSelf);

        popUp.OnClaimRewardBtnClicked();
        // The claim closes the pop-up at once, before any reply.
        Assert.False(popUp.gameObject.activeSelf);
        BossAchievementGetRewardRequestProto claim = NextRequest(ClientMsgDefine.CLIENT_MSG_ACHIEVEMENT_BOSS_GET_REWARD).Read<BossAchievementGetRewardRequestProto>();
        Assert.Equal(1, claim.rankId);
        Assert.Equal(1, claim.bigStageId);
        // level 1 names the first box, the 3-star one.
        Assert.Equal(1, claim.level);

        BossAchievementGetRewardResponseProto reply = new BossAchievementGetRewardResponseProto { result = 1, rankId = 1, bigStageId = 1, level = 1 };
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_BOSS_GET_REWARD, reply);
        AssertRefused(ui, 1);
        // sentLevels holds the claimed box levels; the refusal leaves it empty.
        Assert.Empty(bigStage.sentLevels);
        reply.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_ACHIEVEMENT_BOSS_GET_REWARD, reply);
        // The accepted reply records level 1 as claimed.
        Assert.Contains(1, bigStage.sentLevels);
        // The self-closing pop-up lists both rewards, one line each, 5 before 10.
        Assert.Equal("钻石 x5\n钻石 x10", ui.theSelfDisappearPopUpPanel.contentLabel.text);
        SmallLevelSelectStarNumRewardPanelBox box = ui.theSmallLevelSelectPanel.theStarRewardPanel.boxes[0];
        // The box switches from its ready mark to its open mark.
        Assert.True(box.openMark.activeSelf);
        Assert.False(box.readyToClaimMark.activeSelf);
    }

    // ------------------------------------------------------------------ challenge hub

    [Fact]
    public void ChallengeHubShowsTriesAndMarksUnlockedEntriesWithTriesLeftAndTheLadderEntryAsks()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // Arena: 5 of 5 tries used leaves 0; ladder: 1 of 3 used leaves 2.
        player.arenaChallengeInfo = new C_ChallengeInfo { totalTimes = 5, battleTimes = 5 };
        player.ladderChallengeInfo = new C_ChallengeInfo { totalTimes = 3, battleTimes = 1 };
        // Functions 6 and 8 are unlocked so the hub can mark entries; which entry each id belongs
        // to is not asserted.
        Unlock(6);
        Unlock(8);

        Tap("UIMain/NavBar/Nav5");
        ChallengePanel hub = ui.theChallengePanel;
        Assert.Equal(UIState.ChallengeState, ui.RecentUISTate);
        // The arena (first entry) has no tries left; the ladder (third) is unlocked with tries left.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.还剩次数0_1), "0", "5"), hub.theChallengeItemList[0].limitTimesLabel.text);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.还剩次数0_1), "2", "3"), hub.theChallengeItemList[2].limitTimesLabel.text);
        // The arena's mark stays off because it has no tries left; the ladder's shows.
        Assert.False(hub.arenaSingleAlertMark.gameObject.activeSelf);
        Assert.True(hub.ladderSingleAlertMark.gameObject.activeSelf);

        // Entering the ladder asks the server; its answer opens the ladder screen.
        hub.theChallengeItemList[2].ChallengeItemBtnClick();
        // Only the enter request is checked; the ladder screen opening from its reply is covered
        // by the damage ladder test.
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_ENTER_DAMAGE));
    }

    // ------------------------------------------------------------------ damage ladder

    private static RankListResponseDetailProto RankRow(int rank, int playerId, string name, params int[] typeAndNum)
    {
        // Builds one ranking row whose reward is read from typeAndNum as type, number pairs.
        RankListResponseDetailProto row = new RankListResponseDetailProto();
        row.rank = rank;
        row.playerId = playerId;
        row.playerName = name;
        row.item = new RewardProto();
        // The bound i + 1 < Length drops an odd last value: (Crystal, 500) yields one reward item,
        // and no values leave the reward empty.
        for (int i = 0; i + 1 < typeAndNum.Length; i += 2)
        {
            row.item.items.Add(new RewardItemProto { type = typeAndNum[i], dNum = typeAndNum[i + 1] });
        }
        return row;
    }

    [Fact]
    public void DamageLadderEntersStartsRanksAndRefreshesItsShopWithAStoneElseTwentyDiamonds()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        // ID 6161 is the playerId given to the player's own row in the ranking reply below.
        player.ID = 6161;
        // damageToken 77 is what the ladder coin label is expected to show.
        player.damageToken = 77;
        player.ladderChallengeInfo = new C_ChallengeInfo { totalTimes = 3 };
        // An empty bag holds no refresh stone, so the first paid shop refresh falls to diamonds.
        player.Items = new C_Items();
        DamageLadderPanel ladder = ui.theDamageLadderPanel;

        // A refused entry says why and stays; the answer opens the ladder: record, rank, boss, reward tier.
        EventDamageEnterResponseProto enter = new EventDamageEnterResponseProto { result = 1, bossId = 3002, damage = 12345, rank = 30 };
        // No enter request is sent first: the reply frame alone opens the ladder.
        Feed(ServerMsgDefine.SERVER_MSG_ENTER_DAMAGE, enter);
        AssertRefused(ui, 1);
        // Still MainState: the refused reply does not switch screens.
        Assert.Equal(UIState.MainState, ui.RecentUISTate);
        enter.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_ENTER_DAMAGE, enter);
        Assert.Equal(UIState.DamageLadderState, ui.RecentUISTate);
        Assert.True(ladder.gameObject.activeSelf);
        // The damage goes through the client's own number formatter, so the assert does not fix a
        // number format.
        Assert.Equal(HelperTools.TranslateDoubleToGString(12345), ladder.maxDamageLabel.text);
        Assert.Equal("30", ladder.myRankingLabel.text);
        Assert.Equal("77", ladder.ladderCoinLabel.text);
        Assert.Equal(BossConfigManager.GetBossConfig(3002).name, ladder.bossNameLabel.text);
        // The boss id from the reply is also stored on GameData.
        Assert.Equal(3002, GameData.Instance.damageLadderEnemyID);
        // The table's tiers are ranks 1, 3, 10, 50 and the rest: rank 30 is in 11-50.
        LadderRewardDetail reward = ladder.theLadderRewardDetail;
        // The reward detail is filled while hidden; FadeToLadderRewardState shows it in place of
        // the main root and ReturnClick goes back.
        Assert.False(reward.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.位于___之间), "11-50"), reward.myRankingRangeLabel.text);
        // The 11-50 tier's ladder coin is read from the table entry under key 3.
        Assert.Equal(LadderRewardConfigManager.ladderRewardConfigDic[3].ladderCoin.ToString(), reward.rewardLadderCoinLabel.text);
        // One row per table entry is built under rankingRewardRoot.
        Assert.Equal(LadderRewardConfigManager.ladderRewardConfigDic.Count, reward.rankingRewardRoot.transform.childCount);
        ladder.FadeToLadderRewardState();
        Assert.True(reward.gameObject.activeSelf);
        Assert.False(ladder.theMainRoot.activeSelf);
        ladder.ReturnClick();

        ladder.BeganFightingClick();
        // The fight button sends the start request; no reply is fed for it.
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_START_DAMAGE));

        // Ranking: the server has moved the player to place 12; list 1's reply fills a row per player
        // and the player's own place and rewards.
        Feed(ServerMsgDefine.SERVER_MSG_RANK_CHANGE, new RankPersonProto { type = 1, rank = 12 });
        // The rank-change frame of type 1 set the player's place to 12 before the ranking opens,
        // which asks for list type 1.
        ladder.FadeToLadderRankingState();
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_RANK_LIST).Read<RankListRequestProto>().rankType);
        RankListResponseProto ranks = new RankListResponseProto { rankType = 1 };
        ranks.detail.Add(RankRow(1, 99, "Top", (int)REWARD_ITEM_TYPE.Crystal, 500));
        // The own row says rank 30 but the label below reads 12: the place comes from the
        // rank-change frame, while the rewards come from the row whose playerId matches the
        // player's ID.
        ranks.detail.Add(RankRow(30, 6161, "StageTester", (int)REWARD_ITEM_TYPE.DamageLadderToken, 100, (int)REWARD_ITEM_TYPE.Crystal, 10));
        Feed(ServerMsgDefine.SERVER_MSG_RANK_LIST, ranks);
        LadderRankingDetail ranking = ladder.theLadderRankingDetail;
        Assert.True(ranking.gameObject.activeSelf);
        // Both rows, the player's own included, are listed.
        Assert.Equal(2, ranking.playerRankingRoot.transform.childCount);
        Assert.Equal("Top", ranking.playerRankingRoot.transform.GetChild(0).GetComponent<RankingPlayerInfo>().playerNameLabel.text);
        Assert.Equal("12", ranking.rankingLabel.text);
        // 100 ladder tokens and 10 crystals are the own row's reward pairs.
        Assert.Equal("100", ranking.myLadderTokenRewardNumLabel.text);
        Assert.Equal("10", ranking.myCrystalRewardNumLabel.text);

        // Shop: opening fetches store 3 without paying; the reply lists its goods.
        ladder.FadeToLadderShopState();
        // Opening the shop sends store 3 with a middle value of 1; the paid refreshes below send 0
        // there.
        Assert.Equal(new List<int> { 3, 1, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        StoreRefreshResponseProto goods = new StoreRefreshResponseProto { result = 0, storeId = 3 };
        // One good: item 70001 at 50 coins.
        goods.item.Add(new RefreshItemProto { id = 1, itemId = 70001, cost = 50 });
        Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH, goods);
        LadderShopDetail shop = ladder.theLadderShopDetail;
        Assert.Equal(1, shop.theSecretShopItemRoot.itemRoot.transform.childCount);
        LadderShopItemInfo row = shop.theSecretShopItemRoot.itemRoot.transform.GetChild(0).GetComponent<LadderShopItemInfo>();
        Assert.Equal(ItemConfigManager.GetItemConfig(70001).name, row.itemNameLabel.text);
        Assert.Equal("50", row.consumeCoinLabel.text);
        // The stone label reads 0 from the empty bag.
        Assert.Equal("0", shop.refreshStone200003NumLabel.text);

        // No stone and 10 diamonds: the diamonds lacking are shown and nothing is sent.
        player.Diamond = 10;
        // 10 diamonds against the 20-diamond price: the panel shows 20 - 10 = 10 lacking.
        shop.OnRefreshBtnClicked();
        Assert.True(ui.theVIPHoneyTrapPanel.diamondNotEnoughRoot.activeSelf);
        Assert.Equal(HelperTools.TranslateDoubleToGString(10), ui.theVIPHoneyTrapPanel.diamondLackNumLabel.text);
        // 20 diamonds: the refresh is paid after the confirm.
        player.Diamond = 20;
        // With 20 diamonds the refresh asks to spend 20 before anything is sent.
        shop.OnRefreshBtnClicked();
        Assert.Equal(LSCManager.GetLS(LSInfo.您是否要花费20钻石刷新商品), ui.thePopUpPanel.contentLabel.text);
        Confirm(ui);
        // The paid refresh differs from the opening request only in its middle value.
        Assert.Equal(new List<int> { 3, 0, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
        // A refresh stone goes first, with no question asked.
        player.Items.Items.Add(new C_Item("1:22:2"));
        // The same goods are fed again only so the shop redraws, now counting the added item as 2
        // stones.
        Feed(ServerMsgDefine.SERVER_MSG_SECRETSTORE_REFRESH, goods);
        Assert.Equal("2", shop.refreshStone200003NumLabel.text);
        player.Diamond = 0;
        // With no diamonds and no Confirm call the request still arrives, so the stone is spent
        // without a prompt, with the same values as a diamond refresh.
        shop.OnRefreshBtnClicked();
        Assert.Equal(new List<int> { 3, 0, 1 }, NextRequest(ClientMsgDefine.CLIENT_MSG_SECRETSTORE_REFRESH).Read<IntValuesProto>().values);
    }

    // ------------------------------------------------------------------ survivor trial

    private static SurvivalProto SurvivorEnter(int rank, long countDown)
    {
        // highestSurvivalTime is in milliseconds: 65432 shows as 65.43 seconds.
        SurvivalProto enter = new SurvivalProto { rank = rank, highestLevel = 2, highestSurvivalTime = 65432, countDown = countDown };
        // The two rewards are 100 and 200 of item 8; rewardNum2 shows the second.
        enter.reward.Add(new ItemProto { id = 8, type = 1, num = 100 });
        enter.reward.Add(new ItemProto { id = 8, type = 1, num = 200 });
        return enter;
    }

    [Fact]
    public void SurvivorTrialShowsRecordRankTiersAndCooldownThenStartsAndRanks()
    {
        UIMain ui = BuildMainUI();
        // 6161 matches the player's own row in the ranking reply below.
        GameData.Instance.playerInfo.ID = 6161;
        Unlock(45);
        ui.FadeToUIState(UIState.ChallengeState);
        // Function 45 unlocks the trial; the hub's eighth entry, index 7, sends its enter request.
        ui.theChallengePanel.theChallengeItemList[7].ChallengeItemBtnClick();
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_EVENT_SURVIVOR_ENTER));
        SurvivorTrialPanel trial = ui.theSurvivorTrialPanel;

        // Wave 2 in 65.432 s, rank 30, two minutes of cooldown left.
        Feed(ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_ENTER, SurvivorEnter(30, GameTimeManager.instance.Local_MS + 125500));
        // The countdown Local_MS + 125500 puts the end of the cooldown 125.5 seconds ahead.
        Assert.Equal(UIState.SurvivorTrialState, ui.RecentUISTate);
        Assert.True(trial.gameObject.activeSelf);
        // Wave 2 and 65432 ms format as 2 and 65.43.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), 2, "65.43"), trial.recordLabel.text);
        Assert.Equal("30", trial.rankLabel.text);
        Assert.Equal("200", trial.rewardNum2.text);
        // The tiers are ranks 1, 3, 10, 50 and the rest; wave 2 multiplies the talent by 1.5.
        TrialRewardDetail tiers = trial.theTrialRewardDetail;
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.位于___之间), "11-50"), tiers.myRankingRangeLabel.text);
        // The 11-50 tier's talent reward is read from entry 3 and followed by the wave 2
        // multiplier text, x 1.5.
        Assert.Equal(SurvivorRewardConfigManager.survivorRewardConfigDic[3].talentReward + " x 1.5", tiers.rewardTalentLabel.text);
        Engine.Step();
        // One frame lets the countdown label update: 125.5 seconds reads 2 minutes 5 seconds.
        Assert.Equal(LSCManager.GetLS(LSInfo.冷却时间) + ": 2 " + LSCManager.GetLS(LSInfo.分) + " 5 " + LSCManager.GetLS(LSInfo.秒), trial.colDownTimeLabel.text);

        // While cooling down the start is refused and nothing is sent.
        trial.BeganFightingClick();
        // The refusal shows in the message box; the trial stays on its main root.
        Assert.Equal(LSCManager.GetLS(LSInfo.还不能进行挑战), ui.thePopUpPanel.contentLabel.text);

        // Rank 0 and the cooldown over: the trial starts.
        Feed(ServerMsgDefine.SERVER_MSG_EVENT_SURVIVOR_ENTER, SurvivorEnter(0, GameTimeManager.instance.Local_MS - 1000));
        // Rank 0 reads as not listed, and a countdown one second in the past ends the cooldown.
        Assert.Equal(LSCManager.GetLS(LSInfo.未上榜), trial.rankLabel.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.目前没有排名), tiers.myRankingLabel.text);
        trial.BeganFightingClick();
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_EVENT_SURVIVOR_BATTLE_BEGIN));

        // The ranking asks for list 7; the reply shows the rows with wave and time, and the player's rewards.
        GameData.Instance.playerInfo.survivorTrialRank = 2;
        // survivorTrialRank 2 matches the own row's rank in the reply below.
        trial.FadeToTrialRankingState();
        Assert.Equal(7, NextRequest(ClientMsgDefine.CLIENT_MSG_RANK_LIST).Read<RankListRequestProto>().rankType);
        RankListResponseProto ranks = new RankListResponseProto { rankType = 7 };
        RankListResponseDetailProto first = RankRow(1, 99, "Top", (int)REWARD_ITEM_TYPE.TalentPt, 50);
        // hitNum 9 shows as the wave and damage 123456 as 123.46 seconds.
        first.hitNum = 9;
        first.damage = 123456;
        ranks.detail.Add(first);
        // The own row, playerId 6161, carries 30 talent and 3 gift boxes, shown as the player's
        // rewards.
        ranks.detail.Add(RankRow(2, 6161, "StageTester", (int)REWARD_ITEM_TYPE.TalentPt, 30, (int)REWARD_ITEM_TYPE.GiftBox, 3));
        Feed(ServerMsgDefine.SERVER_MSG_RANK_LIST, ranks);
        TrialRankingDetail ranking = trial.theTrialRankingDetail;
        Assert.True(ranking.gameObject.activeSelf);
        // The ranking replaces the main root; ReturnClick brings it back.
        Assert.False(trial.theMainRoot.activeSelf);
        RankingPlayerInfo top = ranking.playerRankingRoot.transform.GetChild(0).GetComponent<RankingPlayerInfo>();
        Assert.Contains(string.Format(LSCManager.GetLS(LSInfo.第_0_波__1_秒), 9, "123.46"), top.palyerDamageLabel.text);
        Assert.Equal("30", ranking.rewardTalentLabel.text);
        Assert.Equal("3", ranking.rewardRuleLabel.text);
        trial.ReturnClick();
        Assert.True(trial.theMainRoot.activeSelf);
    }

    // ------------------------------------------------------------------ wanted bosses

    private static C_WantedBoss WantedBoss(int instanceID, int bossID, int level, double curHp, bool isAttack)
    {
        // maxHp is 1000 and escapeTime ten minutes (600000 ms) ahead, so no boss escapes during
        // the test.
        return new C_WantedBoss
        {
            instanceID = instanceID, bossID = bossID, level = level, rarity = 2, maxHp = 1000, curHp = curHp,
            escapeTime = GameTimeManager.instance.Local_MS + 600000, isAttack = isAttack, finderName = "Finder", killerName = "Killer"
        };
    }

    [Fact]
    public void WantedBossesListRefreshBeginRankAndClaimTheKillCountReward()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.ID = 6161;
        player.Diamond = 1000;
        player.Items = new C_Items();
        // This one bag item is expected to be counted in Item5Num as 1.
        player.Items.Items.Add(new C_Item("1:50006:1"));
        C_Wanted info = new C_Wanted();
        // One own boss at full blood; two shared bosses, one at 400 of 1000 and one killed at 0.
        info.wantedList.Add(WantedBoss(11, 3002, 10, 1000, false));
        info.shareList.Add(WantedBoss(21, 3002, 12, 400, true));
        info.shareList.Add(WantedBoss(22, 3001, 8, 0, true));
        for (int i = 1; i <= 2; i++)
        {
            // Reward 1 needs 1 kill and reward 2 needs 5.
            C_WantedReward reward = new C_WantedReward { id = i, killNum = i == 1 ? 1 : 5 };
            reward.rewards.Add(new C_Item("1:8:10"));
            info.rewardList.Add(reward);
        }
        // killNum 2 reaches the first reward only.
        info.killNum = 2;
        player.wantedInfo = info;
        Unlock(42);

        // The hub's wanted entry opens the own list: each boss's name in its rarity's colour and level; the tokens
        // held; the marks count what waits.
        ui.FadeToUIState(UIState.ChallengeState);
        // Index 4 of the hub is the wanted entry.
        ui.theChallengePanel.theChallengeItemList[4].ChallengeItemBtnClick();
        Assert.Equal(UIState.WantedBossState, ui.RecentUISTate);
        WantedBossPanel wanted = ui.theWantedBossPanel;
        WantedLabel1 own = wanted.WantedPanel;
        Assert.True(own.gameObject.activeSelf);
        Assert.False(wanted.ListPanel.activeSelf);
        // Rarity 2's colour code is put before the boss name.
        Assert.Equal("[00FF00]" + BossConfigManager.GetBossConfig(3002).name, own.BossNameList[0].text);
        Assert.Equal("1", wanted.Item5Num.text);
        // Both marks show: reward 1 is reached and unclaimed, and a killed shared boss waits.
        Assert.True(wanted.singleAlertMarkOnRewardToggle.gameObject.activeSelf);
        Assert.True(wanted.singleAlertMarkOnBossListToggle.gameObject.activeSelf);

        // Refresh with no refresh token: 20 diamonds after the confirm; the reply shows the new list.
        own.OnRefreshBtnClick();
        // No refresh token is in the bag, so the refresh asks for 20 diamonds.
        Assert.Equal(LSCManager.GetLS(LSInfo.刷新令不足_是否使用20个钻石进行刷新), ui.thePopUpPanel.contentLabel.text);
        Confirm(ui);
        // costType 0 is the diamond refresh.
        Assert.Equal(0, NextRequest(ClientMsgDefine.CLIENT_MSG_REFRESH_WANTEDLIST).Read<WantedRefreshRequestProto>().costType);
        WantedRefreshResponseProto refreshed = new WantedRefreshResponseProto { result = 1 };
        Feed(ServerMsgDefine.SERVER_MSG_REFRESH_WANTEDLIST, refreshed);
        AssertRefused(ui, 1);
        refreshed.result = 0;
        // The accepted reply replaces the own list with boss 12 at level 20.
        refreshed.wantedInfo.Add(new WantedBossDetailProto { instId = 12, bossId = 3001, level = 20, quality = 2, initHP = 2000, curHP = 2000, escapeTime = GameTimeManager.instance.Local_MS + 600000 });
        Feed(ServerMsgDefine.SERVER_MSG_REFRESH_WANTEDLIST, refreshed);
        Assert.Single(player.wantedInfo.wantedList);
        Assert.Equal("20", own.BossLVList[0].text);

        // A list of two that shrinks back to one hides the second slot, and a tap on it starts nothing.
        refreshed.wantedInfo.Add(new WantedBossDetailProto { instId = 13, bossId = 3002, level = 5, quality = 2, initHP = 500, curHP = 500, escapeTime = GameTimeManager.instance.Local_MS + 600000 });
        // Two bosses fill the second slot; dropping back to one hides it, so the slots follow each
        // reply.
        Feed(ServerMsgDefine.SERVER_MSG_REFRESH_WANTEDLIST, refreshed);
        Assert.True(own.BossNameList[1].gameObject.activeSelf);
        refreshed.wantedInfo.RemoveAt(1);
        Feed(ServerMsgDefine.SERVER_MSG_REFRESH_WANTEDLIST, refreshed);
        Assert.False(own.BossNameList[1].gameObject.activeSelf);
        // The click handler picks the slot from the object's name; slot 2 now has no boss, and the
        // start dialog's level stays empty.
        own.OnWantedBossClick(new GameObject("WantedBoss2"));
        Assert.Equal(string.Empty, wanted.WantedStartBattlePanel.bossLevelLabel.text);

        // Begin: the start dialog shows the boss; one token pays a single fight, more are paid in diamonds.
        own.OnWantedBossClick(new GameObject("WantedBoss1"));
        // WantedBoss1 is the first slot, boss 12.
        WantedStartBattle start = wanted.WantedStartBattlePanel;
        Assert.True(start.gameObject.activeSelf);
        Assert.Equal("20", start.bossLevelLabel.text);
        // A single fight with one token held sends costType 1.
        start.StartBattle(1);
        WantedBattleBeginRequestProto begin = NextRequest(ClientMsgDefine.CLIENT_MSG_BEGIN_WANTEDBOSS).Read<WantedBattleBeginRequestProto>();
        Assert.Equal(12, begin.instId);
        Assert.Equal(1, begin.costType);
        start.StartBattle(3);
        // Three fights with one token held are priced from consume entries 1 and 2, and the prompt
        // names that sum.
        int price = RechargeConfigManager.GetConsumeConfig(1).wantedBossConsume + RechargeConfigManager.GetConsumeConfig(2).wantedBossConsume;
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.挑战令不足_是否使用_个钻石进行挑战), price), ui.thePopUpPanel.contentLabel.text);
        Confirm(ui);
        begin = NextRequest(ClientMsgDefine.CLIENT_MSG_BEGIN_WANTEDBOSS).Read<WantedBattleBeginRequestProto>();
        // battleType is the fight count, 3, and costType 2 the diamond payment.
        Assert.Equal(3, begin.battleType);
        Assert.Equal(2, begin.costType);
        start.OnCloseBtnClick();

        // Shared list tab: a row per boss; the living one shows its blood, the killed one its reward button,
        // which is taken through the server; its row leaves the list.
        Tap("UIMain/theWantedBossPanel/item2");
        // item2 is the shared list tab; it hides the own list.
        Assert.True(wanted.ListPanel.activeSelf);
        Assert.False(own.gameObject.activeSelf);
        // The shared rows sit under the first child of listPanelChild.
        Transform rows = wanted.listPanelChild.transform.GetChild(0);
        Assert.Equal(2, rows.childCount);
        WantedItem1 alive = rows.GetChild(0).GetComponent<WantedItem1>();
        WantedItem1 killed = rows.GetChild(1).GetComponent<WantedItem1>();
        // The living boss's blood is current over max, each through the client's number formatter.
        Assert.Equal(HelperTools.TranslateDoubleToGString(400) + "/" + HelperTools.TranslateDoubleToGString(1000), alive.BossHp.text);
        Assert.True(killed.RewardBtn.activeSelf);
        killed.OnBossItemClick();
        // Taking the killed boss's reward sends an operate request for instance 22 with isAuto
        // false.
        BossOperateRequestProto operate = NextRequest(ClientMsgDefine.CLIENT_MSG_BOSSOPERATE).Read<BossOperateRequestProto>();
        Assert.Equal(22, operate.instId);
        Assert.False(operate.isAuto);
        Feed(ServerMsgDefine.SERVER_MSG_BOSSOPERATE, new BossOperateResponseProto { result = 0, instanId = 22 });
        // The reply removes boss 22: one shared boss and one row are left, and the list mark goes
        // off.
        Assert.Single(player.wantedInfo.shareList);
        Assert.Equal(1, rows.childCount);
        Assert.False(wanted.singleAlertMarkOnBossListToggle.gameObject.activeSelf);

        // Ranking tab: list 3; the first entry is the player's own rank and reward.
        Tap("UIMain/theWantedBossPanel/item3");
        // item3 is the ranking tab; it asks for list type 3.
        Assert.True(wanted.MyRankPanel.activeSelf);
        Assert.Equal(3, NextRequest(ClientMsgDefine.CLIENT_MSG_RANK_LIST).Read<RankListRequestProto>().rankType);
        RankListResponseProto ranks = new RankListResponseProto { rankType = 3 };
        RankListResponseDetailProto mine = RankRow(5, 6161, "StageTester");
        // The own row is matched by playerId 6161; reborns 7 shows as its reward.
        mine.reborns = 7;
        ranks.detail.Add(mine);
        ranks.detail.Add(RankRow(1, 99, "Top"));
        Feed(ServerMsgDefine.SERVER_MSG_RANK_LIST, ranks);
        Assert.Equal("5", wanted.MyRankNum.text);
        Assert.Equal("7", wanted.MyRewardNum.text);
        // The ranking rows are the last child of listPanelChild, with Top expected first.
        Transform rankRows = wanted.listPanelChild.transform.GetChild(wanted.listPanelChild.transform.childCount - 1);
        Assert.Equal("Top", rankRows.GetChild(0).GetComponent<WantedItem2>().Name.text);

        // Kill-count rewards tab: 2 kills reach the first (1 kill), not the second (5).
        Tap("UIMain/theWantedBossPanel/item4");
        // item4 is the kill-count tab; one frame is run before its rows are read.
        Engine.Step();
        Transform rewardRows = wanted.listPanelChild.transform.GetChild(0);
        WantedItem3 reached = rewardRows.GetChild(0).GetComponent<WantedItem3>();
        WantedItem3 notYet = rewardRows.GetChild(1).GetComponent<WantedItem3>();
        // Reward 2 shows the grey button sprite and 2 of 5 kills.
        Assert.Equal("btnGray", notYet.GetRewardBtn.normalSprite);
        Assert.Equal("2/5", notYet.CurDamageNum.text);
        notYet.OnGetRewardBtnClick();
        // The unreached reward only shows the message; had it sent a request, the NextRequest
        // below would read id 2 first.
        Assert.Equal(LSCManager.GetLS(LSInfo.您的伤害不足_不能领取奖励), ui.thePopUpPanel.contentLabel.text);
        reached.OnGetRewardBtnClick();
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_WANTED_DAMAGEREWARD).Read<WantedDamageRewardRequestProto>().id);
        // The accepted reply names reward 1.
        Feed(ServerMsgDefine.SERVER_MSG_WANTED_DAMAGEREWARD, new WantedDamageRewardResponseProto { result = 0, reward = new WantedRewardProto { id = 1, killNum = 1 } });
        // Reward 1 is recorded as claimed, its button gives way to the claimed icon, and with
        // nothing left to claim the reward mark goes off.
        Assert.Contains(1, player.wantedInfo.alreadyGotList);
        Assert.False(reached.GetRewardBtn.gameObject.activeSelf);
        Assert.True(reached.GetIcon1.activeSelf);
        Assert.False(wanted.singleAlertMarkOnRewardToggle.gameObject.activeSelf);
    }

    // ------------------------------------------------------------------ mystery cave

    private static MysteryCaveProto Cave(int turnRemain, int dayRemain, int advanceExp, int curLevel, long countDown, int[] toolLevels)
    {
        // countDown is the tools' last-given stamp, passed as it stands.
        MysteryCaveProto cave = new MysteryCaveProto { turnRemain = turnRemain, dayRemain = dayRemain, advanceExp = advanceExp, curLevel = curLevel, countDown = countDown };
        for (int i = 0; i < toolLevels.Length; i++)
        {
            // Tool types are 1-based: levels {0, 2, 3, 8} become types 1 to 4.
            cave.tool.Add(new ToolProto { type = i + 1, level = toolLevels[i] });
        }
        return cave;
    }

    [Fact]
    public void MysteryCaveShowsTurnsDaysAndToolsExploresLevelsAToolUpGetsTheTreasureAndPreviewsRewards()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        int[] levels = { 0, 2, 3, 8 };
        // The tools were last given an hour ago: 71 of their 72 hours are left.
        long countDown = EnchantingRockCaveExplorationPanel.GetTimeStamp() - 3600 * 1000L - 500;
        // 3600 * 1000L is one hour in milliseconds, taken from the panel's own time stamp.
        MysteryCaveResponseProto explored = new MysteryCaveResponseProto { result = 0, mysteryCaveProto = Cave(3, 20, 60, 1, countDown, levels) };
        // The player's cave info is built from the same proto before the screen opens, since the
        // enter reply fed below is empty.
        player.mysteryCaveInfo = ClientClass.S2C_Build_MysteryCaveInfo(explored.mysteryCaveProto);

        // The cave button asks; the answer opens the cave on the player's cave info.
        Unlock(27);
        // Function 27 unlocks the cave button, which sends the enter request.
        Tap("UIMain/NavBar/Skill11");
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_ENTER_MYSTERYCAVE));
        Feed(ServerMsgDefine.SERVER_MSG_ENTER_MYSTERYCAVE, new IntValuesProto());
        Assert.Equal(UIState.EnchantingRockCaveExplorationState, ui.RecentUISTate);
        EnchantingRockCaveExplorationPanel cave = ui.theEnchantingRockCaveExplorationPanel;
        EnchantingRockCaveExplorationDetail detail = cave.theEnchantingRockCaveExplorationDetail;
        // needed is the level 1 exp target from the cave table.
        double needed = MysteryCaveConfigManager.GetMysteryCaveLevelConfig(1).value;
        // Turns and days are shown against maxima of 10 and 50.
        Assert.Equal("3/10", detail.turnRemainLabel.text);
        Assert.Equal("20/50", detail.dayRemainLabel.text);
        Assert.Equal("60/" + needed, detail.curLevelExpLabel.text);
        Assert.Equal("1 [ffd995]" + LSCManager.GetLS(LSInfo.层) + "[-]", detail.curLevelLabel.text);
        Assert.True(detail.noWillGetItemMark.activeSelf);
        EnchantingRockCaveExplorationItemProp[] tools = cave.theEnchantingRockCaveExplorationPropRoot.mysteryCaveItemTool;
        // Tool 1 at level 0 shows its shadow.
        Assert.True(tools[0].toolShadowSprite.gameObject.activeSelf);
        // Level 2 is drawn in [00FF00]; level 3, after the upgrade, in [00DCFF].
        Assert.Equal("[ffd995]LV.[-][00FF00]2[-]", tools[1].itemLvLabel.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.增加暴击率), tools[1].itemExplorationTypeLabel.text);
        // The tools' time label is filled on a later frame, so frames run until it has text; 72
        // hours less the hour passed reads 71:00:00.
        Assert.True(Engine.RunUntil(() => !string.IsNullOrEmpty(cave.theRestOfTimeToolsLabel.text), 60));
        Assert.Equal(LSCManager.GetLS(LSInfo.工具剩余时间) + "：71:00:00", cave.theRestOfTimeToolsLabel.text);

        // Exploring with the second kind needs VIP 2; then the request names the kind; a refusal says why and the
        // reply shows the new counts.
        player.vipLevel = 1;
        // The second explore kind is selected and its mark, index 1, shows.
        detail.OnSelectConsumeType2Click();
        Assert.True(detail.ExploreTypeSelectMarks[1].activeSelf);
        detail.OnBeginExplorationBtnClick();
        // At VIP 1 the second kind asks for VIP 2.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 2), ui.theVIPHoneyTrapPanel.vipNeededLabel.text);
        player.vipLevel = 2;
        detail.OnBeginExplorationBtnClick();
        // The explore request carries the kind, 2.
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_MYSTERYCAVE).Read<IntValueProto>().value);
        explored.mysteryCaveProto = Cave(0, 21, 90, 1, countDown, levels);
        explored.result = 2;
        Feed(ServerMsgDefine.SERVER_MSG_MYSTERYCAVE, explored);
        // result 2 is refused with the text for error 2, and the turn label keeps 3/10.
        AssertRefused(ui, 2);
        Assert.Equal("3/10", detail.turnRemainLabel.text);
        explored.result = 0;
        Feed(ServerMsgDefine.SERVER_MSG_MYSTERYCAVE, explored);
        // The accepted reply shows 0 turns and 90 exp.
        Assert.Equal("0/10", detail.turnRemainLabel.text);
        Assert.Equal("90/" + needed, detail.curLevelExpLabel.text);
        // No turns left and a treasure waiting: the explore button greys and a click asks to collect first.
        Assert.True(detail.explorationBtnGray.activeSelf);
        detail.OnBeginExplorationBtnClick();
        // The collect-first message uses the self-closing pop-up, not the message box.
        Assert.Equal(LSCManager.GetLS(LSInfo.请先收获宝物), ui.theSelfDisappearPopUpPanel.contentLabel.text);

        // A tool level-up needs VIP 6 and the 100-diamond confirm; the reply shows its new level.
        player.vipLevel = 5;
        UICamera.Click(tools[1].gameObject);
        // VIP 5 is below the tool level-up's VIP 6.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 6), ui.theVIPHoneyTrapPanel.vipNeededLabel.text);
        player.vipLevel = 6;
        UICamera.Click(tools[3].gameObject);
        // Tool 4 at level 8 is at its cap, so only the message shows.
        Assert.Equal(LSCManager.GetLS(LSInfo.此工具等级已到上限), ui.thePopUpPanel.contentLabel.text);
        UICamera.Click(tools[1].gameObject);
        // Tool 2 asks for 100 diamonds; once confirmed the request sends tool type 2.
        Assert.Equal(LSCManager.GetLS(LSInfo.确定要花费100钻石开启_升级工具吗), ui.thePopUpPanel.contentLabel.text);
        Confirm(ui);
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_UPTOOL_LEVEL).Read<IntValueProto>().value);
        Feed(ServerMsgDefine.SERVER_MSG_UPTOOL_LEVEL, new UpToolLevelResponseProto { result = 0, toolType = 2, newToolLevel = 3 });
        Assert.Equal("[ffd995]LV.[-][00DCFF]3[-]", tools[1].itemLvLabel.text);
        // Only the upgraded tool plays the level-up effect; tool 3 does not.
        Assert.True(tools[1].levelUpEffect.gameObject.activeSelf);
        Assert.False(tools[2].levelUpEffect.gameObject.activeSelf);

        // Collecting the treasure: the reply's counts show and the reward effect plays.
        detail.GetRewardItem();
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_MYSTERYCAVE_GETITEM));
        // The collect reply sets 10 turns and level 2 with 0 exp, so the exp target switches to
        // level 2's value.
        Feed(ServerMsgDefine.SERVER_MSG_MYSTERYCAVE_GETITEM, new GetItemProto { result = 0, turnRemain = 10, dayRemain = 21, advanceExp = 0, curLevel = 2 });
        Assert.Equal("10/10", detail.turnRemainLabel.text);
        Assert.Equal("0/" + MysteryCaveConfigManager.GetMysteryCaveLevelConfig(2).value, detail.curLevelExpLabel.text);
        Assert.True(detail.explorationBtnNormal.activeSelf);
        Assert.True(cave.particleSystemOnReward.gameObject.activeSelf);

        // The reward preview starts at the cave's level and steps between 1 and 8.
        cave.OnRewardPreviewBtnClick();
        EnchantingRockCaveExplorationRewardPreviewPopUp preview = cave.theEnchantingRockCaveExplorationRewardPreviewPopUp;
        Assert.True(preview.gameObject.activeSelf);
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo._0_层可能获得), "2"), preview.previewLevelLabel.text);
        // The preview opens at the cave's level 2, one row per level 2 reward.
        Assert.Equal(MysteryCaveConfigManager.GetMysteryCaveGoodsRewardItemByCurLevel(2).Count, preview.mysteryCaveRewardPreviewRoot.transform.childCount);
        preview.EnterLastLevelPreview();
        preview.EnterLastLevelPreview();
        // Two steps back from 2 stop at 1, where the back button greys.
        Assert.Equal(1, preview.RewardPreviewLevelNum);
        Assert.Equal("btnGray", preview.lastLevelBtnSprite.spriteName);
        for (int i = 0; i < 10; i++)
        {
            preview.EnterNextLevelPreview();
        }
        // Ten steps forward stop at 8, where the forward button greys.
        Assert.Equal(8, preview.RewardPreviewLevelNum);
        Assert.Equal("btnGray", preview.nextLevelBtnSprite.spriteName);
    }

    // ------------------------------------------------------------------ preaching board

    private static BeliefGoResultProto Go(int step, int currentIndex)
    {
        // Go builds an accepted throw onto currentIndex; diceNum is fixed at 4.
        return new BeliefGoResultProto { result = 0, step = step, currentIndex = currentIndex, diceNum = 4 };
    }

    [Fact]
    public void PreachingBoardOpensFromItsReplyAndTheCounterWalksAndBuildsWithTheThrows()
    {
        UIMain ui = BuildMainUI();
        Unlock(53);
        Tap("UIMain/NavBar/Skill20");
        // The board opens only from the info reply; the tap sends the request.
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_BELIEF_INFO));
        // currentBlockIndex 3 is past the three blocks below, indexes 0 to 2 with the boss on 1.
        BeliefProto info = new BeliefProto { currentBlockIndex = 3 };
        for (int i = 0; i < 3; i++)
        {
            info.blocks.Add(new BeliefBlockProto { index = i, bossId = i == 1 ? 7 : 0 });
        }
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_INFO, info);

        // The board: a ring of tiles, the boss's tile marked, the tile past the server's blocks empty.
        Assert.Equal(UIState.PreachingState, ui.RecentUISTate);
        PreachingAreaRoot board = ui.thePreachingAreaRoot;
        Assert.True(board.gameObject.activeSelf);
        SinglePreachingArea[] tiles = board.singlePreachingAreas;
        // The last tile's next is tile 0, closing the ring.
        Assert.Same(tiles[0], tiles[tiles.Length - 1].nextPreachingArea);
        Assert.True(tiles[1].bossMark.activeSelf);
        Assert.False(tiles[3].bossMark.activeSelf);
        // The counter is parented to its tile, so the counter's parent tells which tile it is on.
        Assert.Same(tiles[3].transform, board.thePlayerCounter.transform.parent);

        // One throw; a refusal says why and the counter stays.
        BeliefGoResultProto go = Go(2, 0);
        go.result = 1;
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_GO, go);
        AssertRefused(ui, 1);
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_GO, Go(2, 0));
        // The accepted throw to currentIndex 0 moves the stored index and the counter to tile 0.
        Assert.Equal(0, GameData.Instance.playerInfo.beliefInfo.currentBlockIndex);
        Assert.Same(tiles[0].transform, board.thePlayerCounter.transform.parent);

        // Several throws in a row, building on the way; then a build on its own.
        BeliefTravelResultProto travel = new BeliefTravelResultProto { result = 0 };
        // One reply holds two throws, to tiles 1 and 2, and a build of structure 2 on tile 1.
        travel.goResult.Add(Go(1, 1));
        travel.goResult.Add(Go(1, 2));
        travel.upgrade.Add(new BeliefUpgradeSturctureResponseProto { result = 0, index = 1, structureId = 2 });
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_TRAVEL, travel);
        Assert.Equal(2, GameData.Instance.playerInfo.beliefInfo.currentBlockIndex);
        Assert.Same(tiles[2].transform, board.thePlayerCounter.transform.parent);
        // The structure sprite is named structure plus the id: 2 gives structure2, 1 gives
        // structure1.
        Assert.Equal("structure2", tiles[1].structureSprite.spriteName);
        Assert.True(tiles[1].structureSprite.gameObject.activeSelf);
        // A build reply on its own updates blockList[2] and its tile.
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_BUILD, new BeliefUpgradeSturctureResponseProto { result = 0, index = 2, structureId = 1 });
        Assert.Equal(1, GameData.Instance.playerInfo.beliefInfo.blockList[2].structureId);
        Assert.Equal("structure1", tiles[2].structureSprite.spriteName);

        // A won board fight ends with the step onto the next tile, which the counter walks as a throw.
        Feed(ServerMsgDefine.SERVER_MSG_BELIEF_FIGHT_END, new BeliefFigheEndResponseProto { result = 0, stepInBlock = Go(1, 3) });
        // The fight-end reply's stepInBlock moves the index and the counter to tile 3.
        Assert.Equal(3, GameData.Instance.playerInfo.beliefInfo.currentBlockIndex);
        Assert.Same(tiles[3].transform, board.thePlayerCounter.transform.parent);
    }

    // ------------------------------------------------------------------ hang-up reward

    private static void HangUpBag(params string[] items)
    {
        // Resets hangUpInfo and replaces the bag with the given items, each parsed by the C_Item
        // string constructor.
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.hangUpInfo = new C_NormalStageHangUpInfo();
        player.hangUpPackageItemList.Clear();
        foreach (string item in items)
        {
            player.hangUpPackageItemList.Add(new C_Item(item));
        }
    }

    [Fact]
    public void HangUpPanelShowsTheBagFollowsItsChangesAndTheTakeAllReplyClosesIt()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        player.hangUpGold = 1500;
        player.hangUpKilledMonsterNum = 42;
        HangUpBag("1:101:2", "1:102:5", "1:103:1");

        // The main screen's hang-up button: what the hang-up has gathered, one item box per item.
        Host.Command("UIMain/HangUpBtn");
        // The hang-up button is pressed through Host.Command.
        OnHooKPanel panel = ui.theOnHookPanel;
        Assert.Equal(UIState.OnHookState, ui.RecentUISTate);
        Assert.True(panel.gameObject.activeSelf);
        Assert.Equal(HelperTools.TranslateDoubleToGString(1500), panel.theOnHookRewardDetail.goldLabel.text);
        Assert.Equal("42", panel.theOnHookRewardDetail.killedMonsterNumLabel.text);
        // One OnHookItemProp per bag item, in bag order: props[1] is the second item, 5.
        OnHookItemProp[] props = panel.theproproot.GetComponentsInChildren<OnHookItemProp>();
        Assert.Equal(3, props.Length);
        Assert.Equal(ItemConfigManager.GetItemConfig(103).icon, props[2].theGeneralItem.iconSprite.spriteName);
        Assert.Equal("5", props[1].theGeneralItem.numLabel.text);

        // The server's changes show while the panel is up.
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_GOLD_CHANGE, new DoubleValueProto { value = 2500 });
        // A gold change frame updates the label while the panel is open.
        Assert.Equal(HelperTools.TranslateDoubleToGString(2500), panel.theOnHookRewardDetail.goldLabel.text);
        HangupItemNumChangeProto change = new HangupItemNumChangeProto();
        change.items.Add(new ItemProto { type = 1, id = 101, num = 4 });
        // The change lists only item 101, now 4, and the panel then shows a single item box.
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_ITEM_NUM_CHANGE, change);
        props = panel.theproproot.GetComponentsInChildren<OnHookItemProp>();
        Assert.Single(props);
        Assert.Equal("4", props[0].theGeneralItem.numLabel.text);

        panel.OnTakeAllBtnClicked();
        // Take all sends value 1; the double and triple claims send 2 and 3.
        Assert.Equal(1, NextRequest(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE).Read<IntValueProto>().value);
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_BAGRECEIVE, new HangupBagReceiveProto { result = 1 });
        AssertRefused(ui, 1);
        // A refused take-all keeps the bag's one item.
        Assert.Single(player.hangUpPackageItemList);
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_BAGRECEIVE, new HangupBagReceiveProto { result = 0 });

        // The bag is emptied and the panel closes back to the main state.
        Assert.Empty(player.hangUpPackageItemList);
        // The panel closes over several frames; up to 60 are run.
        Assert.True(Engine.RunUntil(() => !panel.gameObject.activeSelf, 60));
        Assert.Equal(UIState.MainState, ui.RecentUISTate);
    }

    [Fact]
    public void HangUpRewardTwiceNeedsVip8AndThriceVip10WithTheDiamondConfirmAndTheReplyShowsTheReward()
    {
        UIMain ui = BuildMainUI();
        C_PlayerInfo player = GameData.Instance.playerInfo;
        HangUpBag("1:8:2");
        // 25 minutes since the last count: two whole ten-minute periods, plus one.
        player.hangUpInfo.lastCalculationTime = GameTimeManager.instance.Local_MS - 25 * 60 * 1000L;
        // 25 minutes count as three periods in the prices below.
        Host.Command("UIMain/HangUpBtn");
        OnHooKPanel panel = ui.theOnHookPanel;

        // Below VIP 8 the double claim points at VIP 8, below VIP 10 the triple at VIP 10.
        player.vipLevel = 7;
        // VIP 7 is below the double claim's VIP 8.
        panel.OnTakeAllBtnDoubleRewardClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 8), ui.theVIPHoneyTrapPanel.vipNeededLabel.text);
        // VIP 9 may claim double but not triple.
        player.vipLevel = 9;
        panel.OnTakeAllBtnTripleRewardClicked();
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), 10), ui.theVIPHoneyTrapPanel.vipNeededLabel.text);

        // VIP 9 claims double for 3 x 2 x 5 diamonds once confirmed.
        panel.OnTakeAllBtnDoubleRewardClicked();
        // 3 periods x 2 x 5 = 30 diamonds.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得双倍挂机奖励), 30), ui.thePopUpPanel.contentLabel.text);
        Confirm(ui);
        Assert.Equal(2, NextRequest(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE).Read<IntValueProto>().value);

        // VIP 10 claims triple for 3 x 10 x 5 diamonds; a cancel sends nothing.
        player.vipLevel = 10;
        panel.OnTakeAllBtnTripleRewardClicked();
        // 3 periods x 10 x 5 = 150 diamonds.
        Assert.Equal(string.Format(LSCManager.GetLS(LSInfo.您是否要花费_钻石获得三倍挂机奖励), 150), ui.thePopUpPanel.contentLabel.text);
        // The cancel closes the box; the next NextRequest reads value 3, so the cancel sent no
        // claim.
        ui.thePopUpPanel.OnCancelBtnClicked();
        Assert.True(Engine.RunUntil(() => !ui.thePopUpPanel.gameObject.activeSelf, 60));
        panel.OnTakeAllBtnTripleRewardClicked();
        Confirm(ui);
        Assert.Equal(3, NextRequest(ClientMsgDefine.CLIENT_MSG_HANGUP_BAGRECEIVE).Read<IntValueProto>().value);

        // The reply: the reward pops up and the panel closes to the main state.
        HangupBagReceiveProto reply = new HangupBagReceiveProto { result = 0 };
        // Item 8, six of it, shows as one line in the self-closing pop-up.
        reply.items.Add(new ItemProto { id = 8, type = 1, num = 6 });
        Feed(ServerMsgDefine.SERVER_MSG_HANGUP_BAGRECEIVE, reply);
        Assert.True(ui.theSelfDisappearPopUpPanel.gameObject.activeSelf);
        Assert.Equal("金币 x6", ui.theSelfDisappearPopUpPanel.contentLabel.text);
        // After the reward shows, UIMain goes back to MainState.
        Assert.True(Engine.RunUntil(() => ui.RecentUISTate == UIState.MainState, 60));
    }
}
