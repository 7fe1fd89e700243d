using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameServer;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The program's start and the login flow, run the way start/ runs them (Host.Build: StartScene, then the start
/// screen), against the stand-in login and game server started in this process on free ports. Each test starts
/// from an empty engine and fresh PlayerPrefs, and leaves an empty engine behind.
/// </summary>
public class LoginFlowTests
{
    private const int PlayerID = 5150;
    private const string PlayerName = "FlowTester";

    // The first log line of the test's last start.
    private static int firstLine;

    /// <summary>
    /// An empty engine, fresh PlayerPrefs (prefs may fill them first), the server running with no refusal, then the
    /// program's start: Host points GameDefine at the server and builds; frames run until the start screen shows
    /// the server list.
    /// </summary>
    private static Server Boot(Action<string> prefs = null)
    {
        CleanWorldAttribute.Clean();
        Server server = StandIn();
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "login-flow-prefs-" + Guid.NewGuid().ToString("N"));
        if (prefs != null)
        {
            prefs(Application.persistentDataPath);
        }
        GameData.Instance.playerInfo = null;

        firstLine = Debug.Logged().Length;
        Host.PointAt("127.0.0.1", server.LoginPort);
        Host.Build();
        Assert.True(RunUntil(() => UIStart.instance != null && UIStart.instance.loginPartPanel.serverNameLabel.text == Server.ServerName
            && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene, 15), Errors());
        return server;
    }

    /// <summary>The activity stand-in's log line of the last call of that method since the start, or null.</summary>
    private static string ActivityCall(string method)
    {
        return Debug.Logged().Skip(firstLine).Select(l => l.Value).LastOrDefault(l => l.StartsWith("Activity stand-in: " + method + "("));
    }

    /// <summary>Runs frames until the server has taken a request of that type (null after seconds).</summary>
    private static Request RunUntilRequest(Server s, ClientMsgDefine type, double seconds = 10)
    {
        Request found = null;
        RunUntil(() =>
        {
            Request request;
            while (found == null && s.Requests.TryTake(out request))
            {
                if (request.Type == (int)type)
                    found = request;
            }
            return found != null;
        }, seconds);
        return found;
    }

    private static void ClickEnter()
    {
        Tap("UIStart/LoginPart/EnterBtn");
    }

    /// <summary>Enter (the channel logs in), enter again, and the frames until UIMain is up with the player.</summary>
    private static void LogIn()
    {
        ClickEnter();
        Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
        ClickEnter();
        Assert.True(RunUntil(() => UIMain.Instance != null && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene, 15), Errors());
    }

    [Fact]
    public void StartWakesTheStartSceneAndTheStartScreenAsksForTheServerList()
    {
        Boot();
        GameObject global = GameObject.Find("Global");
        Assert.Same(global.GetComponent<GameMain>(), GameMain.instance);
        Assert.Same(global.GetComponent<NetworkSys>(), NetworkSys.instance);
        Assert.NotNull(GameObject.Find("Global/HMBTReceiver").GetComponent<HMBTReceiver>());
        // The start screen is entered as the code enters it: LoadingManager knows it is on the start scene.
        Assert.Equal(SCENE_TYPE.LoadingScene, LoadingManager.Instance.RecentSceneType);
        Assert.Equal("RestartScene", Application.loadedLevelName);
        // Tables loaded at GameMain's wake.
        Assert.NotEmpty(TipsConfigManager.GetRandomTips().tipsString);
        Assert.Equal("Stand-in server on this machine", UIStart.instance.noticeLabel.text);
        Assert.Same(GameMain.instance.bgmLogin, GameMain.instance.bgmAudioSource.clip);
        Assert.True(GameMain.instance.bgmAudioSource.isPlaying);
        // The channel SDK was initialised at GameMain's Start.
        Assert.NotNull(ActivityCall("Init"));

        // A second start (a new GameMain) does not load the tables again.
        List<LSCManager.ScriptConfig> texts = LSCManager.ScriptConfigList;
        int count = texts.Count;
        Assert.True(count > 0);
        Boot();
        Assert.Same(texts, LSCManager.ScriptConfigList);
        Assert.Equal(count, LSCManager.ScriptConfigList.Count);
    }

    [Fact]
    public void LogInAndEnterTheGame()
    {
        Server s = Boot();
        ClickEnter();
        // No channel login yet: the click starts it and goes no further.
        Assert.Null(NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, 200));
        Assert.False(UIStart.instance.waitingServerPanel.gameObject.activeSelf);
        Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));

        ClickEnter();
        Assert.True(UIStart.instance.waitingServerPanel.gameObject.activeSelf);
        LoginRequestProto login = RunUntilRequest(s, ClientMsgDefine.CLIENT_MSG_EGF_LOGIN).Read<LoginRequestProto>();
        Assert.Equal(Server.ServerID, login.serverId);
        Assert.Equal(GameDefine.VERSION, login.version);

        Assert.True(RunUntil(() => UIMain.Instance != null && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene, 15), Errors());
        Assert.Equal("MainScene", Application.loadedLevelName);
        Assert.Null(UIStart.instance);
        Assert.Equal(PlayerName, GameData.Instance.playerInfo.Name);
        Assert.Equal(PlayerID, GameData.Instance.playerInfo.ID);
        Assert.Equal(23, GameData.Instance.playerInfo.Lv);
        Assert.Equal(ENTER_STATE.ReadyState, GameMain.instance.EnterState);
        // UIMain.Init ran: the main state, and the tutorial pointed at the main UI.
        Assert.Equal(UIState.MainState, UIMain.Instance.RecentUISTate);
        Assert.Same(UIMain.Instance.theTutorialManager.theGuidePrefabRoot, TutorialManager.Instance.theGuidePrefabRoot);
        Assert.Same(GameMain.instance.bgmMain, GameMain.instance.bgmAudioSource.clip);
        Assert.Equal(Server.ServerID, PlayerPrefs.GetInt("ServerID"));
        Assert.StartsWith("Activity stand-in: UploadRoleInfo(EnterServer, " + PlayerID + ", " + PlayerName + ", 1, ", ActivityCall("UploadRoleInfo"));
        Assert.False(GameMain.instance.CheckNetEx());
        // The black screen fades out once the main scene is up.
        Assert.True(RunUntil(() => LoadingManager.Instance.loadingBlackScreen.GetComponent<UIPanel>().alpha == 0f, 5));
    }

    [Theory]
    [InlineData(-4, LSInfo.帐号或密码错误)]
    [InlineData(-3, LSInfo.该用户被封停_请联系客服)]
    public void ALoginErrorShowsItsTextOnTheStartScreen(int error, LSInfo text)
    {
        Server s = Boot();
        s.LoginError = error;
        ClickEnter();
        Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
        ClickEnter();
        GeneralPopUpPanel popUp = UIStart.instance.popUpPanel;
        Assert.True(RunUntil(() => popUp.gameObject.activeSelf, 10), Errors());
        Assert.Equal(LSCManager.GetLS(LSInfo.登陆失败), popUp.titleLabel.text);
        Assert.Equal(LSCManager.GetLS(text), popUp.contentLabel.text);
        Assert.False(UIStart.instance.waitingServerPanel.gameObject.activeSelf);
        // The connection the server closes after refusing leaves the start screen where it is.
        Engine.RunFrames(60);
        Assert.Equal(SCENE_TYPE.LoadingScene, LoadingManager.Instance.RecentSceneType);
        Assert.True(popUp.gameObject.activeSelf);
        Assert.Null(GameData.Instance.playerInfo);
    }

    [Fact]
    public void ASilentServerIsTestedAfterFiveSecondsAndLoggedInAgainAfterSixteen()
    {
        Server s = Boot();
        LogIn();
        Request stale;
        while (s.Requests.TryTake(out stale, 300))
        {
        }

        // A server tick restarts the watchdog's count; then one-second frames, so game time runs far
        // ahead of the server's next tick.
        long tick = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 7L * 24 * 60 * 60 * 1000;
        LongValueProto now = new LongValueProto();
        now.value = tick;
        s.Broadcast((int)ServerMsgDefine.SERVER_MSG_EGF_REALTIME, now);
        Assert.True(RunUntil(() => Math.Abs(GameTimeManager.instance.Local_MS - tick) < 60000, 10));
        // Quarter-second frames: 20 make 5 s.
        Time.deltaTime = 0.25f;
        Engine.RunFrames(20);
        Assert.Null(NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST, 200));
        Engine.RunFrames(2);
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST, 2000));
        // Still nothing from the server: at 16 s no relogin yet, just after it the loss is confirmed.
        Engine.RunFrames(42);
        Assert.False(GameMain.instance.CheckNetEx());
        Assert.Null(NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, 200));
        Engine.RunFrames(3);
        Assert.True(GameMain.instance.CheckNetEx());
        LoginRequestProto relogin = RunUntilRequest(s, ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, 3).Read<LoginRequestProto>();
        Assert.Equal(Server.ServerID, relogin.serverId);

        // The relogin goes through to the main scene again with a fresh watchdog.
        Time.deltaTime = 1f / 30f;
        Assert.True(RunUntil(() => !GameMain.instance.CheckNetEx() && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene, 15), Errors());
        Assert.Equal("MainScene_Empty", Application.loadedLevelName);
        Assert.NotNull(UIMain.Instance);
    }

    [Fact]
    public void ADisconnectGoesBackToTheStartScene()
    {
        Server s = Boot();
        LogIn();
        s.DropClients();
        Assert.True(RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene && UIStart.instance != null, 15), Errors());
        Assert.Equal("RestartScene", Application.loadedLevelName);
        Assert.Null(LoadingManager.Instance.mainSceneGO);
        Assert.Same(GameMain.instance.bgmLogin, GameMain.instance.bgmAudioSource.clip);
        // The start screen asks for the list again.
        Assert.True(RunUntil(() => UIStart.instance.loginPartPanel.serverNameLabel.text == Server.ServerName, 10));
    }

    [Fact]
    public void RechargeRowBuyCreatesTheOrderThenTheChannelAnswersUnpaidAndTheWaitEnds()
    {
        Server s = Boot();
        LogIn();
        // Recharge 2 was bought before: only it has lost its first-charge text. The month cards follow the recharges.
        GameData.Instance.playerInfo.rechargeRecordsList.Add(2);
        Tap("UIMain/NavBar/Nav20");
        RechargePanel panel = UIMain.Instance.theRechargePanel;
        Assert.Equal(5, panel.customPropList.Count);
        RechargeItemProp first = panel.customPropList[0].GetComponent<RechargeItemProp>();
        Assert.Equal("60钻石", first.nameLabel.text);
        Assert.Equal("6", first.priceLabel.text);
        Assert.Equal("首充双倍", first.descriptionLabel.text);
        Assert.Equal("获得300钻石", panel.customPropList[1].GetComponent<RechargeItemProp>().descriptionLabel.text);
        Assert.Equal("月卡", panel.customPropList[3].GetComponent<RechargeItemProp>().nameLabel.text);

        first.OnBuyBtnClicked();
        GameObject waiting = UIMain.Instance.waitingServerPanel;
        Assert.True(waiting.activeSelf);
        IntIntProto order = NextRequest(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE).Read<IntIntProto>();
        Assert.Equal(10001, order.intValue1);
        Assert.Equal(1, order.intValue2);

        StringValueProto reply = new StringValueProto();
        reply.value = "ORD-77";
        s.Broadcast((int)ServerMsgDefine.SERVER_MSG_ORDER_CREATE, reply);
        Assert.True(RunUntil(() => ActivityCall("PurchaseGoods") != null, 10), Errors());
        // Price, server 1, name, VIP 0, goods, its name, the order and "server|player|goods|order".
        Assert.Equal("Activity stand-in: PurchaseGoods(6, 1, " + PlayerName + ", 0, 10001, 60钻石, ORD-77, 1|" + PlayerID + "|10001|ORD-77)",
            ActivityCall("PurchaseGoods"));

        // The stand-in answers unpaid: the wait ends and nothing is validated.
        Assert.True(RunUntil(() => !waiting.activeSelf, 5));
        Assert.Null(NextRequest(ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING, 300));

        // A month card's order is its id past 20000.
        panel.customPropList[3].GetComponent<RechargeItemProp>().OnBuyBtnClicked();
        Assert.Equal(20001, NextRequest(ClientMsgDefine.CLIENT_MSG_ORDER_CREATE).Read<IntIntProto>().intValue1);
    }

    [Fact]
    public void APendingReceiptIsKeptInPlayerPrefsAndSentAgainAtTheNextEnter()
    {
        Server s = Boot();
        LogIn();
        // A receipt the phone's store handed over ("goods|iap|order|receipt") before the server confirmed it.
        GameMain.instance.ReceiveChannelPayOrder("ORD-9");
        GameMain.instance.APPLE_FinishedPurchase("10003|iap.diamonds|BILL-9|RECEIPT-DATA");
        ReceiptValidatingRequestProto first = NextRequest(ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING).Read<ReceiptValidatingRequestProto>();
        Assert.Equal("RECEIPT-DATA", first.receipt);
        Assert.Equal("ORD-9", first.orderIdOrSignature);
        Assert.Equal("BILL-9", PlayerPrefs.GetString("1|" + PlayerID));
        Assert.Equal("RECEIPT-DATA|ORD-9", PlayerPrefs.GetString("BILL-9"));

        // Next start with the same PlayerPrefs: entering the game sends it again.
        string prefsFile = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        string saved = File.ReadAllText(prefsFile);
        s = Boot(dir => File.WriteAllText(Path.Combine(dir, "PlayerPrefs.json"), saved));
        ClickEnter();
        Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
        ClickEnter();
        ReceiptValidatingRequestProto again = RunUntilRequest(s, ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING).Read<ReceiptValidatingRequestProto>();
        Assert.Equal(1, again.type);
        Assert.Equal("RECEIPT-DATA", again.receipt);
        Assert.Equal("ORD-9", again.orderIdOrSignature);
    }

    [Fact]
    public void ChannelCallbacksReachTheirGameMainHandlers()
    {
        Boot();
        LogIn();
        GameObject waiting = UIMain.Instance.waitingServerPanel;

        // The channel's purchase cancel ends the wait (GameMain's EndPay).
        GameObject hmbt = GameObject.Find("Global/HMBTReceiver");
        GameMain.instance.EnterWaitServerPanel();
        Assert.True(waiting.activeSelf);
        hmbt.SendMessage("PurchaseCancel");
        Assert.False(waiting.activeSelf);

        // The channel's logout: no channel login any more, and back to the start scene.
        hmbt.SendMessage("LogoutEvent");
        Assert.False(GameMain.instance.GetChannelIsLogined());
        Assert.True(RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene && UIStart.instance != null, 15), Errors());
    }

    [Fact]
    public void MusicAndSoundVolumeComeFromPlayerPrefs()
    {
        Boot(dir => { PlayerPrefs.SetFloat("MusicVolume", 0f); PlayerPrefs.SetFloat("Sound", 0.35f); });
        Assert.Equal(0f, GameMain.instance.bgmAudioSource.volume);
        Assert.Equal(0.35f, NGUITools.soundVolume);

        Boot(dir => { PlayerPrefs.SetFloat("MusicVolume", 0.7f); PlayerPrefs.SetFloat("Sound", 1f); });
        // Any music volume but 0 plays at 0.2.
        Assert.Equal(0.2f, GameMain.instance.bgmAudioSource.volume);
        Assert.Equal(1f, NGUITools.soundVolume);
    }

    [Fact]
    public void NoticeManagerSchedulesItsRemindersThroughTheNotificationPlugIn()
    {
        Boot();
        Assert.True(RunUntil(() => AndroidNotification.Scheduled.ContainsKey((int)NoticeType.OffLine), 5));
        AndroidNotification.Pending offLine = AndroidNotification.Scheduled[(int)NoticeType.OffLine];
        Assert.Equal(GameDefine.GAME_NAME, offLine.title);
        Assert.InRange((offLine.fireTime - DateTime.Now).TotalHours, 9.9, 10.1);
        // Altar reminders only for the hours still to come, all within three days.
        Assert.All(AndroidNotification.Scheduled.Values.Where(n => n.id >= (int)NoticeType.Altar && n.id < (int)NoticeType.OffLine),
            n => Assert.True(n.fireTime > DateTime.Now && n.fireTime < DateTime.Today.AddDays(3)));

        // A stamina change: the stamina-full reminder fires when the missing 10 have come back; at
        // full stamina there is none.
        GameData.Instance.playerInfo = new C_PlayerInfo();
        long now = GameTimeManager.instance.Local_MS;
        Feed(ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE, new StaminaChangeProto { stamina = GameDefine.FULL_STAMINA - 10, lastStaminaUseTime = now });
        double seconds = (AndroidNotification.Scheduled[(int)NoticeType.BOSS].fireTime - DateTime.Now).TotalSeconds;
        Assert.InRange(seconds, GameDefine.STAMINA_TIME * 10 / 1000.0 + 25, GameDefine.STAMINA_TIME * 10 / 1000.0 + 35);
        Feed(ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE, new StaminaChangeProto { stamina = GameDefine.FULL_STAMINA, lastStaminaUseTime = now });
        Assert.False(AndroidNotification.Scheduled.ContainsKey((int)NoticeType.BOSS));
    }
}
