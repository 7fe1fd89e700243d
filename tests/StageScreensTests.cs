using System;
using System.Collections.Generic;
using System.IO;
using GameServer;
using lanmetia;
using ProjectL.Network;
using ProtoBuf;
using UnityEngine;
using Xunit;

/// <summary>
/// The stage and challenge screens through the game's own code: UIMain holds each screen, its buttons send
/// their requests to the stand-in server, and the server's replies are fed in as frames that NetReceiver
/// reads, as the reading thread would queue them; the tests read what the stand-in widgets then hold.
/// </summary>
[Collection("Engine")]
public class StageScreensTests
{
    private const string PlayerJson = @"{ ""cid"": 6161, ""name"": ""StageTester"", ""lv"": 30 }";

    private static readonly object gate = new object();
    private static Server server;

    // ------------------------------------------------------------------ frame

    private static UIMain Setup()
    {
        lock (gate)
        {
            GameMain game = Tables.Load();
            if (game.GetComponent<NetworkSys>() == null)
            {
                game.gameObject.AddComponent<NetworkSys>();
                Engine.Step();
            }
            if (server == null)
            {
                string playerPath = Path.Combine(Path.GetTempPath(), "stage-tests-player-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(playerPath, PlayerJson);
                server = new Server(playerPath, 0, 0);
                server.Start();
            }
        }
        Client.Instance.Close();
        while (Client.Instance.Receive() != null)
        {
        }
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
        Assert.True(Client.Instance.Connect("127.0.0.1", server.GamePort));

        UIMain uiMain = null;
        Engine.Build(() =>
        {
            if (LoadingManager.Instance == null)
            {
                new GameObject("LoadingManager").AddComponent<LoadingManager>();
            }
            GameObject root = new GameObject("UIMain");
            uiMain = root.AddComponent<UIMain>();
            uiMain.waitingServerPanel = ChildGO(root, "WaitingServerPanel");
            uiMain.waitingServerPanel.AddComponent<WaitingServerPanel>();
        });
        Engine.Step();
        return uiMain;
    }

    private static Request NextRequest(ClientMsgDefine type)
    {
        Request request;
        while (server.Requests.TryTake(out request, 10000))
        {
            if (request.Type == (int)type)
                return request;
        }
        throw new TimeoutException("no request of type " + type);
    }

    /// <summary>Queues a server frame as the reading thread does and lets NetReceiver take it.</summary>
    private static void Feed(ServerMsgDefine type, IExtensible body)
    {
        byte[] bytes;
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.NonGeneric.Serialize(ms, body);
            bytes = ms.ToArray();
        }
        Client.Instance.EnqueueReceived(new ProtoMessage((int)type, bytes));
        Engine.Step();
    }

    private static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    private static GameObject ChildGO(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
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

    // ------------------------------------------------------------------ boss stage detail

    [Fact]
    public void BossStageDetailBuysTriesWhenUsedUpAndTheReplyShowsThemAgain()
    {
        UIMain uiMain = Setup();
        LevelSelectSmallLevelDetailPanel detail = null;
        Engine.Build(() =>
        {
            uiMain.theFxHideFlagManager = uiMain.gameObject.AddComponent<UIFxHideFlagManager>();
            GeneralPopUpPanel box = Child<GeneralPopUpPanel>(uiMain.gameObject, "PopUpPanel");
            box.titleLabel = Child<UILabel>(box.gameObject, "Title");
            box.contentLabel = Child<UILabel>(box.gameObject, "Content");
            box.singleBtnRoot = ChildGO(box.gameObject, "Single");
            box.twoBtnRoot = ChildGO(box.gameObject, "Two");
            box.confirmBtnLabel = Child<UILabel>(box.twoBtnRoot, "Confirm");
            box.cancelBtnLabel = Child<UILabel>(box.twoBtnRoot, "Cancel");
            uiMain.thePopUpPanel = box;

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
                GeneralItem item = Child<GeneralItem>(detail.gameObject, "Drop" + i);
                item.iconSprite = Child<UISprite>(item.gameObject, "Icon");
                item.raritySprite = Child<UISprite>(item.gameObject, "Rarity");
                item.numLabel = Child<UILabel>(item.gameObject, "Num");
                detail.dropItems[i] = item;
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
