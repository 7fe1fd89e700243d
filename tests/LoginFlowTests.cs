using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;

/// <summary>
/// The program's start and the login flow, run the way start/ runs them (Host.Build: StartScene, then the start
/// screen), against the stand-in login and game server started in this process on free ports. Each test starts
/// from an empty engine and fresh PlayerPrefs, and leaves an empty engine behind.
/// </summary>
public class LoginFlowTests
{
    private const int PlayerID = 5150;
    private const string PlayerName = "FlowTester";
    private const string PlayerJson = @"{ ""cid"": 5150, ""name"": ""FlowTester"", ""lv"": 23, ""gold"": 777, ""diamond"": 88 }";

    private static Server server;
    private static string playerPath;

    /// <summary>The activity stand-in, recording each Java call the scripts make before it answers.</summary>
    private class RecordingActivity : UnityPlayerActivity
    {
        public readonly List<KeyValuePair<string, object[]>> Calls = new List<KeyValuePair<string, object[]>>();

        public override object Call(AndroidJavaObject target, string methodName, object[] args)
        {
            lock (Calls)
            {
                Calls.Add(new KeyValuePair<string, object[]>(methodName, args));
            }
            return base.Call(target, methodName, args);
        }

        public object[] Last(string methodName)
        {
            lock (Calls)
            {
                return Calls.Where(c => c.Key == methodName).Select(c => c.Value).LastOrDefault();
            }
        }
    }

    private static RecordingActivity activity;

    /// <summary>
    /// An empty engine, fresh PlayerPrefs (prefs may fill them first), the server running with no refusal, then the
    /// program's start: Host points GameDefine at the server and builds; frames run until the start screen shows
    /// the server list.
    /// </summary>
    private static Server Boot(Action<string> prefs = null)
    {
        Shutdown();
        if (server == null)
        {
            playerPath = Path.Combine(Path.GetTempPath(), "login-flow-player-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(playerPath, PlayerJson);
            server = new Server(playerPath, 0, 0);
            server.Start();
        }
        server.LoginError = 0;
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "login-flow-prefs-" + Guid.NewGuid().ToString("N"));
        if (prefs != null)
        {
            prefs(Application.persistentDataPath);
        }
        GameData.Instance.playerInfo = null;

        Host.PointAt("127.0.0.1", server.LoginPort);
        Host.Build();
        activity = new RecordingActivity();
        AndroidJavaObject.Register(UnityPlayerActivity.ClassName, activity);
        Assert.True(RunUntil(() => UIStart.instance != null && UIStart.instance.loginPartPanel.serverNameLabel.text == Server.ServerName
            && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene, 15), Errors());
        return server;
    }

    /// <summary>Closes the connection and empties the engine, so the next test (of any class) starts clean.</summary>
    private static void Shutdown()
    {
        Client.Instance.Close();
        Engine.Reset();
        Time.deltaTime = 1f / 30f;
        while (Client.Instance.Receive() != null)
        {
        }
    }

    private static string Errors()
    {
        return string.Join("\n", Debug.Logged().Where(l => l.Key == LogType.Exception || l.Key == LogType.Error).Select(l => l.Value).TakeLast(5));
    }

    private static bool RunUntil(Func<bool> done, double seconds)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < end)
        {
            if (Engine.RunUntil(done, 1))
                return true;
            System.Threading.Thread.Sleep(2);
        }
        return done();
    }

    private static Request NextRequest(Server s, int type, int timeoutMs = 10000)
    {
        Request request;
        while (s.Requests.TryTake(out request, timeoutMs))
        {
            if (request.Type == type)
                return request;
        }
        return null;
    }

    /// <summary>Runs frames until the server has taken a request of that type (null after seconds).</summary>
    private static Request RunUntilRequest(Server s, int type, double seconds = 10)
    {
        Request found = null;
        RunUntil(() =>
        {
            Request request;
            while (found == null && s.Requests.TryTake(out request))
            {
                if (request.Type == type)
                    found = request;
            }
            return found != null;
        }, seconds);
        return found;
    }

    private static void ClickEnter()
    {
        Assert.True(UICamera.Click(GameObject.Find("UIStart/LoginPart/EnterBtn")));
    }

    /// <summary>Enter (the channel logs in), enter again, and the frames until UIMain is up with the player.</summary>
    private static void LogIn(Server s)
    {
        ClickEnter();
        Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
        ClickEnter();
        Assert.True(RunUntil(() => UIMain.Instance != null && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene, 15), Errors());
    }

    [Fact]
    public void StartWakesTheStartSceneAndTheStartScreenAsksForTheServerList()
    {
        try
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
            Assert.Contains(Debug.Logged(), l => l.Value == "Activity stand-in: Init()");

            // A second start (a new GameMain) does not load the tables again.
            List<LSCManager.ScriptConfig> texts = LSCManager.ScriptConfigList;
            int count = texts.Count;
            Assert.True(count > 0);
            Boot();
            Assert.Same(texts, LSCManager.ScriptConfigList);
            Assert.Equal(count, LSCManager.ScriptConfigList.Count);
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void LogInAndEnterTheGame()
    {
        try
        {
            Server s = Boot();
            ClickEnter();
            // No channel login yet: the click starts it and goes no further.
            Assert.Null(NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, 200));
            Assert.False(UIStart.instance.waitingServerPanel.gameObject.activeSelf);
            Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
            Assert.NotNull(activity.Last("Login"));

            ClickEnter();
            Assert.True(UIStart.instance.waitingServerPanel.gameObject.activeSelf);
            LoginRequestProto login = RunUntilRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN).Read<LoginRequestProto>();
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
            object[] role = activity.Last("UploadRoleInfo");
            Assert.Equal(new object[] { "EnterServer", PlayerID.ToString(), PlayerName, "1" }, role.Take(4).ToArray());
            Assert.False(GameMain.instance.CheckNetEx());
            // The black screen fades out once the main scene is up.
            Assert.True(RunUntil(() => LoadingManager.Instance.loadingBlackScreen.GetComponent<UIPanel>().alpha == 0f, 5));
        }
        finally
        {
            Shutdown();
        }
    }

    [Theory]
    [InlineData(-4, LSInfo.帐号或密码错误)]
    [InlineData(-3, LSInfo.该用户被封停_请联系客服)]
    public void ALoginErrorShowsItsTextOnTheStartScreen(int error, LSInfo text)
    {
        try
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
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void ASilentServerIsTestedAfterFiveSecondsAndLoggedInAgainAfterSixteen()
    {
        try
        {
            Server s = Boot();
            LogIn(s);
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
            Assert.Null(NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST, 200));
            Engine.RunFrames(2);
            Assert.NotNull(NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST, 2000));
            // Still nothing from the server: at 16 s no relogin yet, just after it the loss is confirmed.
            Engine.RunFrames(42);
            Assert.False(GameMain.instance.CheckNetEx());
            Assert.Null(NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, 200));
            Engine.RunFrames(3);
            Assert.True(GameMain.instance.CheckNetEx());
            LoginRequestProto relogin = RunUntilRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN, 3).Read<LoginRequestProto>();
            Assert.Equal(Server.ServerID, relogin.serverId);

            // The relogin goes through to the main scene again with a fresh watchdog.
            Time.deltaTime = 1f / 30f;
            Assert.True(RunUntil(() => !GameMain.instance.CheckNetEx() && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.MainScene, 15), Errors());
            Assert.Equal("MainScene_Empty", Application.loadedLevelName);
            Assert.NotNull(UIMain.Instance);
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void ADisconnectGoesBackToTheStartScene()
    {
        try
        {
            Server s = Boot();
            LogIn(s);
            s.DropClients();
            Assert.True(RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene && UIStart.instance != null, 15), Errors());
            Assert.Equal("RestartScene", Application.loadedLevelName);
            Assert.Null(LoadingManager.Instance.mainSceneGO);
            Assert.Same(GameMain.instance.bgmLogin, GameMain.instance.bgmAudioSource.clip);
            // The start screen asks for the list again.
            Assert.True(RunUntil(() => UIStart.instance.loginPartPanel.serverNameLabel.text == Server.ServerName, 10));
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void PayCreatesTheOrderThenTheChannelAnswersUnpaidAndTheWaitEnds()
    {
        try
        {
            Server s = Boot();
            LogIn(s);
            GameMain.instance.EnterWaitServerPanel();
            GameObject waiting = UIMain.Instance.waitingServerPanel;
            Assert.True(waiting.activeSelf);

            GameMain.instance.StartToPay(10003, 6.99f, "Diamonds", 60);
            IntIntProto order = NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_ORDER_CREATE).Read<IntIntProto>();
            Assert.Equal(10003, order.intValue1);
            Assert.Equal(1, order.intValue2);

            StringValueProto reply = new StringValueProto();
            reply.value = "ORD-77";
            s.Broadcast((int)ServerMsgDefine.SERVER_MSG_ORDER_CREATE, reply);
            Assert.True(RunUntil(() => activity.Last("PurchaseGoods") != null, 10), Errors());
            object[] purchase = activity.Last("PurchaseGoods");
            Assert.Equal(6, purchase[0]);
            Assert.Equal("1", purchase[1]);
            Assert.Equal(PlayerName, purchase[2]);
            Assert.Equal(10003, purchase[4]);
            Assert.Equal("Diamonds", purchase[5]);
            Assert.Equal("ORD-77", purchase[6]);
            Assert.Equal("1|" + PlayerID + "|10003|ORD-77", purchase[7]);

            // The reply took the cover down; the stand-in answers unpaid, so nothing is validated.
            Assert.True(RunUntil(() => !waiting.activeSelf, 5));
            Assert.Null(NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING, 300));
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void APendingReceiptIsKeptInPlayerPrefsAndSentAgainAtTheNextEnter()
    {
        try
        {
            Server s = Boot();
            LogIn(s);
            // A receipt the phone's store handed over ("goods|iap|order|receipt") before the server confirmed it.
            GameMain.instance.ReceiveChannelPayOrder("ORD-9");
            GameMain.instance.APPLE_FinishedPurchase("10003|iap.diamonds|BILL-9|RECEIPT-DATA");
            ReceiptValidatingRequestProto first = NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING).Read<ReceiptValidatingRequestProto>();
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
            ReceiptValidatingRequestProto again = RunUntilRequest(s, (int)ClientMsgDefine.CLIENT_MSG_RECEIPT_VALIDATING).Read<ReceiptValidatingRequestProto>();
            Assert.Equal(1, again.type);
            Assert.Equal("RECEIPT-DATA", again.receipt);
            Assert.Equal("ORD-9", again.orderIdOrSignature);
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void ChannelCallbacksReachTheirGameMainHandlers()
    {
        try
        {
            Server s = Boot();
            LogIn(s);
            GameObject waiting = UIMain.Instance.waitingServerPanel;

            // Receivers whose purchase answers end the wait (GameMain's EndPay), by the message the SDK sends.
            var purchases = new List<KeyValuePair<Type, string>>();
            foreach (Type type in new[] { typeof(HMBTReceiver), typeof(HWReceiver), typeof(JZReceiver), typeof(KPReceiver) })
            {
                purchases.Add(new KeyValuePair<Type, string>(type, "PurchaseCancel"));
                purchases.Add(new KeyValuePair<Type, string>(type, "PurchaseFailed"));
            }
            purchases.Add(new KeyValuePair<Type, string>(typeof(APPLEReceiver), "CannelPurchase"));
            foreach (KeyValuePair<Type, string> purchase in purchases)
            {
                GameObject go = new GameObject(purchase.Key.Name);
                go.AddComponent(purchase.Key);
                GameMain.instance.EnterWaitServerPanel();
                go.SendMessage(purchase.Value);
                Assert.False(waiting.activeSelf, purchase.Key.Name + "." + purchase.Value);
                UnityEngine.Object.DestroyImmediate(go);
            }

            // The channel's logout: no channel login any more, and back to the start scene.
            GameObject hmbt = GameObject.Find("Global/HMBTReceiver");
            hmbt.SendMessage("LogoutEvent");
            Assert.False(GameMain.instance.GetChannelIsLogined());
            Assert.True(RunUntil(() => LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene && UIStart.instance != null, 15), Errors());

            // Each receiver's LoginEvent gives GameMain the channel login.
            foreach (Type type in new[] { typeof(HMBTReceiver), typeof(JZReceiver), typeof(KPReceiver), typeof(JLReceiver), typeof(MZReceiver) })
            {
                hmbt.SendMessage("LogoutEvent");
                Engine.RunFrames(2);
                Assert.False(GameMain.instance.GetChannelIsLogined());
                GameObject go = new GameObject(type.Name);
                go.AddComponent(type);
                go.SendMessage("LoginEvent", "someone|0123abcd|session42");
                Assert.True(GameMain.instance.GetChannelIsLogined(), type.Name);
                UnityEngine.Object.DestroyImmediate(go);
            }
            // The channels that keep the user for their own calls got it.
            Assert.Equal("someone", ChannelJZ.uID);
            Assert.Equal("someone", ChannelJL.playerID);
            Assert.Equal("someone", ChannelMZ.mUID);
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void MusicAndSoundVolumeComeFromPlayerPrefs()
    {
        try
        {
            Boot(dir => { PlayerPrefs.SetFloat("MusicVolume", 0f); PlayerPrefs.SetFloat("Sound", 0.35f); });
            Assert.Equal(0f, GameMain.instance.bgmAudioSource.volume);
            Assert.Equal(0.35f, NGUITools.soundVolume);

            Boot(dir => { PlayerPrefs.SetFloat("MusicVolume", 0.7f); PlayerPrefs.SetFloat("Sound", 1f); });
            // Any music volume but 0 plays at 0.2.
            Assert.Equal(0.2f, GameMain.instance.bgmAudioSource.volume);
            Assert.Equal(1f, NGUITools.soundVolume);
        }
        finally
        {
            Shutdown();
        }
    }

    [Fact]
    public void NoticeManagerSchedulesItsRemindersThroughTheNotificationPlugIn()
    {
        try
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
            Scene.Feed(ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE, new StaminaChangeProto { stamina = GameDefine.FULL_STAMINA - 10, lastStaminaUseTime = now });
            double seconds = (AndroidNotification.Scheduled[(int)NoticeType.BOSS].fireTime - DateTime.Now).TotalSeconds;
            Assert.InRange(seconds, GameDefine.STAMINA_TIME * 10 / 1000.0 + 25, GameDefine.STAMINA_TIME * 10 / 1000.0 + 35);
            Scene.Feed(ServerMsgDefine.SERVER_MSG_HUMAN_STAMINA_CHANGE, new StaminaChangeProto { stamina = GameDefine.FULL_STAMINA, lastStaminaUseTime = now });
            Assert.False(AndroidNotification.Scheduled.ContainsKey((int)NoticeType.BOSS));
        }
        finally
        {
            Shutdown();
        }
    }
}
