using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GameServer;
using lanmetia;
using ProjectL.Network;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The network layer through the game's own code (NetworkSys, NetReceiver, NetSender, Client) against the
/// stand-in login and game server, started in this process on free ports of 127.0.0.1.
/// </summary>
[Collection("Engine")]
public class NetworkTests
{
    private const string PlayerJson = @"{
  ""cid"": 4242, ""name"": ""NetTester"", ""lv"": 17, ""gold"": 12345, ""diamond"": 67,
  ""weapons"": [ { ""id"": 1001, ""lv"": 3, ""equipped"": true }, { ""id"": 1003, ""lv"": 1, ""equipped"": false } ],
  ""retinues"": [ { ""id"": 301, ""lv"": 2 }, { ""id"": 314, ""lv"": 1 } ]
}";

    private static readonly object gate = new object();
    private static Server server;
    private static string playerPath;

    /// <summary>
    /// Tables and the "Global" object (GameMain), NetworkSys on it as the start scene has it, the stand-in
    /// server running, GameDefine's login addresses pointed at it; no game connection open, nothing queued.
    /// </summary>
    private static Server Setup()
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
                playerPath = Path.Combine(Path.GetTempPath(), "network-tests-player-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(playerPath, PlayerJson);
                server = new Server(playerPath, 0, 0);
                server.Start();
            }
        }
        PointAt(server);
        Client.Instance.Close();
        while (Client.Instance.Receive() != null)
        {
        }
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
        return server;
    }

    private static void PointAt(Server s)
    {
        string root = "http://127.0.0.1:" + s.LoginPort;
        GameDefine.LOGIN_ADDRESS = root + "/projectg_login/pc";
        GameDefine.COLLECT_ADDRESS = root + "/projectg_info";
        GameDefine.ResVersion_ADDRESS = root + "/ResVersion";
    }

    /// <summary>
    /// The start screen, entered the way the code enters it: LoadingManager loads RestartScene, which holds UIStart
    /// (notice, login part, message box, wait panel), so LoadingManager knows it is on the start scene. UIStart
    /// asks the login server that GameDefine points at for its list as it starts.
    /// </summary>
    private static UIStart EnterStartScreen()
    {
        Application.RegisterScene("RestartScene", () =>
        {
            GameObject root = new GameObject("UIStart");
            UIStart start = root.AddComponent<UIStart>();
            start.noticeLabel = ChildGO(root, "Notice").AddComponent<UILabel>();
            start.loginPartPanel = ChildGO(root, "LoginPart").AddComponent<LoginPartPanel>();
            start.loginPartPanel.serverNameLabel = ChildGO(root, "ServerName").AddComponent<UILabel>();
            start.waitingServerPanel = ChildGO(root, "Waiting").AddComponent<WaitingServerPanel>();
            GameObject box = ChildGO(root, "PopUp");
            start.popUpPanel = box.AddComponent<GeneralPopUpPanel>();
            start.popUpPanel.titleLabel = ChildGO(box, "Title").AddComponent<UILabel>();
            start.popUpPanel.contentLabel = ChildGO(box, "Content").AddComponent<UILabel>();
            start.popUpPanel.singleBtnRoot = ChildGO(box, "SingleBtn");
            start.popUpPanel.twoBtnRoot = ChildGO(box, "TwoBtn");
            box.SetActive(false);
        });
        Engine.Build(() =>
        {
            GameObject go = new GameObject("LoadingManager");
            LoadingManager loading = go.AddComponent<LoadingManager>();
            loading.loadingBlackScreen = ChildGO(go, "LoadingBlackScreen");
            loading.loadingBlackScreen.AddComponent<UIPanel>();
            loading.cameraOnLoadingBlackScreen = ChildGO(go, "LoadingCamera");
            loading.tipsLabelOnLoadingBlackScreen = ChildGO(loading.loadingBlackScreen, "Tips").AddComponent<UILabel>();
        });
        Engine.Step();
        LoadingManager.Instance.StartLoadRestartScene();
        Assert.True(RunUntil(() => UIStart.instance != null && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene, 10));
        return UIStart.instance;
    }

    /// <summary>Leaves RestartScene for an empty scene (so the next test loads it again) and drops the LoadingManager.</summary>
    private static void LeaveStartScreen()
    {
        Application.LoadLevel("MainScene_Empty");
        UnityEngine.Object.DestroyImmediate(LoadingManager.Instance.gameObject);
    }

    private static Request NextRequest(Server s, int type)
    {
        Request request;
        while (s.Requests.TryTake(out request, 10000))
        {
            if (request.Type == type)
                return request;
        }
        throw new TimeoutException("no request of type " + type);
    }

    /// <summary>Runs frames until done() is true or seconds of real time have passed (the server answers from its own threads).</summary>
    private static bool RunUntil(Func<bool> done, double seconds)
    {
        DateTime end = DateTime.UtcNow.AddSeconds(seconds);
        while (DateTime.UtcNow < end)
        {
            if (Engine.RunUntil(done, 1))
                return true;
            System.Threading.Thread.Sleep(5);
        }
        return done();
    }

    /// <summary>Connects the game's Client to the stand-in and waits until the server has taken the connection.</summary>
    private static void Connect(Server s)
    {
        Assert.True(Client.Instance.Connect("127.0.0.1", s.GamePort));
        NetSender.instance.SEND_SERVER_TEST(1);
        NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST);
    }

    [Fact]
    public void ASendRequestPutsItsTypeAndProtoOnTheWire()
    {
        Server s = Setup();
        Connect(s);

        NetSender.instance.SEND_WEAPON_RANKUP(1002, 3);
        Request rankup = NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_WEAPON_RANKUP);
        WeaponRankupRequestProto proto = rankup.Read<WeaponRankupRequestProto>();
        Assert.Equal(1002, proto.weaponId);
        Assert.Equal(3, proto.rankupTime);

        NetSender.instance.SEND_HEARTBEAT();
        Request heartbeat = NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_HEARTBEAT);
        Assert.Empty(heartbeat.Body);
    }

    [Fact]
    public void EnterGameRetDecodesTheNestedSnapshotIntoThePlayer()
    {
        Server s = Setup();
        Connect(s);
        GameData.Instance.playerInfo = null;

        EnterGameRetProto enter = new EnterGameRetProto();
        enter.data = Server.Bytes(PlayerFile.Load(playerPath));
        s.Broadcast((int)ServerMsgDefine.SERVER_MSG_EGF_ENTERGAMERET, enter);

        bool entered = RunUntil(() => GameData.Instance.playerInfo != null && GameData.Instance.playerInfo.Name == "NetTester", 10);
        Assert.True(entered, string.Join("\n", Debug.Logged().Where(l => l.Key == LogType.Exception || l.Key == LogType.Error).Select(l => l.Value).TakeLast(5)));
        C_PlayerInfo player = GameData.Instance.playerInfo;
        Assert.Equal(4242, player.ID);
        Assert.Equal(17, player.Lv);
        Assert.Equal(12345d, (double)player.Gold);
        Assert.Equal(67, player.Diamond);
        Assert.Equal(new[] { 1001, 1003 }, player.Weapons.Weapons.Select(w => w.ItemID).ToArray());
        Assert.Equal(new[] { 1001 }, player.Weapons.EquippedIDs.ToArray());
        Assert.Equal(new[] { 301, 314 }, player.retinueList.Select(r => r.ItemID).ToArray());
    }

    [Fact]
    public void RealTimeSetsTheClockThenSendsOneHeartbeat()
    {
        Server s = Setup();
        Connect(s);

        long serverTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 3L * 60 * 60 * 1000;
        LongValueProto now = new LongValueProto();
        now.value = serverTime;
        s.Broadcast((int)ServerMsgDefine.SERVER_MSG_EGF_REALTIME, now);

        Assert.True(RunUntil(() => Math.Abs(GameTimeManager.instance.Local_MS - serverTime) < 60000, 10));
        NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_HEARTBEAT);
        Request extra;
        Assert.False(s.Requests.TryTake(out extra, 300));
    }

    /// <summary>The next message the connection's reading thread queues (nothing steps NetworkSys to take it first).</summary>
    private static ProtoMessage NextMessage()
    {
        DateTime end = DateTime.UtcNow.AddSeconds(10);
        ProtoMessage message;
        while ((message = Client.Instance.Receive()) == null && DateTime.UtcNow < end)
            System.Threading.Thread.Sleep(5);
        return message;
    }

    [Fact]
    public void AConsoleLineSendsThatMessageFilledFromItsJson()
    {
        Server s = Setup();
        Connect(s);

        s.ConsoleLine(@"SERVER_MSG_COUPON_REWARD CouponRewardProto {""result"":0,""reward"":{""items"":[{""type"":1,""id"":30,""dNum"":20}]}}");

        ProtoMessage message = NextMessage();
        Assert.Equal((int)ServerMsgDefine.SERVER_MSG_COUPON_REWARD, message.Type);
        RewardItemProto item = Assert.Single(Client.Instance.DeserializeMsg<CouponRewardProto>(message).reward.items);
        Assert.Equal(30, item.id);
        Assert.Equal(20d, item.dNum);
    }

    [Theory]
    [InlineData(@"SERVER_MSG_NO_SUCH CouponRewardProto {""result"":0}")]
    [InlineData(@"SERVER_MSG_COUPON_REWARD NoSuchProto {""result"":0}")]
    [InlineData(@"SERVER_MSG_COUPON_REWARD CouponRewardProto {""result"":")]
    public void ABadConsoleLineSendsNothing(string line)
    {
        Server s = Setup();
        Connect(s);

        s.ConsoleLine(line);
        s.ConsoleLine(@"SERVER_MSG_EGF_REALTIME LongValueProto {""value"":5}");

        Assert.Equal((int)ServerMsgDefine.SERVER_MSG_EGF_REALTIME, NextMessage().Type);
    }

    [Fact]
    public void ALostConnectionIsReportedToGameMain()
    {
        Server s = Setup();
        Connect(s);
        Assert.False(GameMain.instance.CheckNetEx());

        s.DropClients();

        Assert.True(RunUntil(() => GameMain.instance.CheckNetEx(), 10));
    }

    [Fact]
    public void LoginHandshakeHandsTheServerListToTheStartScreenThenEntersTheServer()
    {
        Server s = Setup();
        UIStart ui = null;
        Engine.Build(() =>
        {
            GameObject root = new GameObject("UIStart");
            ui = root.AddComponent<UIStart>();
            ui.noticeLabel = new GameObject("Notice").AddComponent<UILabel>();
            ui.loginPartPanel = new GameObject("LoginPart").AddComponent<LoginPartPanel>();
            ui.loginPartPanel.serverNameLabel = new GameObject("ServerName").AddComponent<UILabel>();
            ui.waitingServerPanel = new GameObject("Waiting").AddComponent<WaitingServerPanel>();
        });
        try
        {
            // UIStart.Start asks the login server for its list (NetworkSys.StartLoginManager).
            Assert.True(RunUntil(() => ui.noticeLabel.text == "Stand-in server on this machine", 10));
            Assert.Equal(Server.ServerName, ui.loginPartPanel.serverNameLabel.text);

            GameData.Instance.playerInfo = null;
            GameData.Instance.notice = null;
            ui.StartWaitForServer();

            // Account type 2 logs in with "account|password" on the listed server, which points at the stand-in.
            NetworkSys.instance.SetAccountPassword(2, "acc", "pw", "user", "type", string.Empty, string.Empty);
            NetworkSys.instance.ConnectGameServer(Server.ServerID);
            LoginRequestProto login = NextRequest(s, (int)ClientMsgDefine.CLIENT_MSG_EGF_LOGIN).Read<LoginRequestProto>();
            Assert.Equal("acc|pw", login.session);
            Assert.Equal("user", login.userName);
            Assert.Equal(Server.ServerID, login.serverId);
            Assert.Equal(GameDefine.VERSION, login.version);
            Assert.Equal(Server.ServerID, GameDefine.SERVER_ID);

            // The answer: the session ends the wait on the start screen, then the snapshot of the player file and the login data reach GameData.
            bool done = RunUntil(() => GameData.Instance.notice == "Welcome to the stand-in server.", 10);
            Assert.True(done, string.Join("\n", Debug.Logged().Where(l => l.Key == LogType.Exception).Select(l => l.Value).TakeLast(3)));
            Assert.False(ui.waitingServerPanel.gameObject.activeSelf);
            Assert.Equal("NetTester", GameData.Instance.playerInfo.Name);
            Assert.Equal(17, GameData.Instance.playerInfo.Lv);
        }
        finally
        {
            UnityEngine.Object.DestroyImmediate(ui.gameObject);
        }
    }

    [Theory]
    [InlineData(1, false)]
    [InlineData(3, false)]
    [InlineData(2, true)]
    public void ALoginServerErrorShowsTheLoginFailedBoxWhoseButtonAsksAgain(int error, bool maintenance)
    {
        Server s = Setup();
        s.LoginServerError = error;
        try
        {
            UIStart ui = EnterStartScreen();
            GeneralPopUpPanel box = ui.popUpPanel;
            // Errors 1 and 3 reach GameMain as its codes 3 and 4, which have no text of their own; others as 2, maintenance.
            Assert.True(RunUntil(() => box.gameObject.activeSelf, 10));
            Assert.Equal(LSCManager.GetLS(LSInfo.登陆失败), box.titleLabel.text);
            Assert.Equal(maintenance ? LSCManager.GetLS(LSInfo.服务器维护中) : string.Empty, box.contentLabel.text);

            s.LoginServerError = 0;
            box.OnSingleBtnClicked();
            Assert.True(RunUntil(() => ui.noticeLabel.text == "Stand-in server on this machine", 10));
            Assert.False(box.gameObject.activeSelf);
        }
        finally
        {
            s.LoginServerError = 0;
            LeaveStartScreen();
        }
    }

    [Fact]
    public void LoginServerErrorFiveAsksForTheNewClientWhoseButtonOpensItsAddress()
    {
        Server s = Setup();
        s.LoginServerError = 5;
        s.NewVersionUrl = "http://127.0.0.1/client-" + Guid.NewGuid().ToString("N") + ".apk";
        try
        {
            UIStart ui = EnterStartScreen();
            GeneralPopUpPanel box = ui.popUpPanel;
            Assert.True(RunUntil(() => box.gameObject.activeSelf, 10));
            Assert.Equal(LSCManager.GetLS(LSInfo.版本升级), box.titleLabel.text);
            Assert.Equal(LSCManager.GetLS(LSInfo.请更新至最新游戏版本), box.contentLabel.text);

            box.OnSingleBtnClicked();
            Assert.True(RunUntil(() => Debug.Logged().Any(l => l.Value == "OpenURL: " + s.NewVersionUrl), 5));
        }
        finally
        {
            s.LoginServerError = 0;
            LeaveStartScreen();
        }
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(2, true)]
    [InlineData(3, true)]
    [InlineData(0, false)]
    public void ARefusedConnectionShowsTheServersOwnMessageForNoticeAndMaintenance(int status, bool ownMessage)
    {
        Setup();
        // A second stand-in whose login server lists its game server, which is down.
        Server down = new Server(playerPath, 0, 0);
        down.ServerStatus = status;
        down.ServerMessage = "Down for maintenance until 12:00.";
        down.Start();
        down.StopGame();
        PointAt(down);
        try
        {
            UIStart ui = EnterStartScreen();
            Assert.True(RunUntil(() => ui.loginPartPanel.serverNameLabel.text == Server.ServerName, 10));
            ui.StartWaitForServer();

            NetworkSys.instance.SetAccountPassword(2, "acc", "pw", "user", "type", string.Empty, string.Empty);
            NetworkSys.instance.ConnectGameServer(Server.ServerID);

            Assert.True(ui.popUpPanel.gameObject.activeSelf);
            Assert.Equal(ownMessage ? down.ServerMessage : LSCManager.GetLS(LSInfo.登录失败), ui.popUpPanel.contentLabel.text);
            Assert.False(ui.waitingServerPanel.gameObject.activeSelf);
        }
        finally
        {
            LeaveStartScreen();
            down.Stop();
        }
    }

    [Fact]
    public void TheResourceVersionCheckReportsEachResultToTheUpdateScreen()
    {
        Server s = Setup();
        string folder = Path.Combine(Path.GetTempPath(), "network-tests-res-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "android"));
        byte[] config = System.Text.Encoding.UTF8.GetBytes("ui_main.bundle|2048");
        File.WriteAllBytes(Path.Combine(folder, "android", "resconfig.txt"), config);
        s.ResFolder = folder;
        UIStart_AssetBundle screen = null;
        Engine.Build(() => screen = new GameObject("UIStart_AssetBundle").AddComponent<UIStart_AssetBundle>());
        try
        {
            // -1: the client itself is too old; the box's button goes to the app store.
            s.ResResult = -1;
            NetworkSys.instance.GetResList(GameDefine.VERSION_CODE);
            Assert.True(RunUntil(() => screen.errorMessage != null, 10));
            Assert.Equal("请去应用商店更新最新版本", screen.errorMessage);
            Assert.NotNull(screen.errorCallback);

            // 0: a newer resource version, with the address and MD5 of its config file.
            s.ResResult = 0;
            s.ResVersion = GameDefine.VERSION_CODE + 1;
            s.ResMessage = "New resources";
            s.ResConfigFile = "android/resconfig.txt";
            NetworkSys.instance.GetResList(GameDefine.VERSION_CODE);
            Assert.True(RunUntil(() => screen.newResVersion == s.ResVersion, 10));
            Assert.Equal("New resources", screen.updateMessage);
            Assert.Equal("http://127.0.0.1:" + s.LoginPort + "/Res/android/resconfig.txt", screen.configFilePath);
            Assert.Equal(Convert.ToHexString(System.Security.Cryptography.MD5.HashData(config)).ToLowerInvariant(), screen.configFileMd5);
            Assert.True(screen.gameObject.activeSelf);

            // 1: up to date; the update screen closes.
            s.ResResult = 1;
            NetworkSys.instance.GetResList(GameDefine.VERSION_CODE);
            Assert.True(RunUntil(() => !screen.gameObject.activeSelf, 10));
        }
        finally
        {
            s.ResResult = 1;
            s.ResFolder = null;
            UnityEngine.Object.DestroyImmediate(screen.gameObject);
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void DownLoadAndCacheWritesTheBundleUnderPersistentDataPath()
    {
        Server s = Setup();
        string folder = Path.Combine(Path.GetTempPath(), "network-tests-res-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(folder, "android"));
        byte[] bundle = Guid.NewGuid().ToByteArray();
        File.WriteAllBytes(Path.Combine(folder, "android", "ui_main.bundle"), bundle);
        s.ResFolder = folder;
        string saved = Application.persistentDataPath;
        string data = Path.Combine(Path.GetTempPath(), "network-tests-data-" + Guid.NewGuid().ToString("N"));
        Application.persistentDataPath = data;
        try
        {
            NetworkSys.instance.DownLoadAndCache("http://127.0.0.1:" + s.LoginPort + "/Res/", "android/", "ui_main.bundle");
            string cached = Path.Combine(data, "android", "ui_main.bundle");
            Assert.True(RunUntil(() => File.Exists(cached) && new FileInfo(cached).Length == bundle.Length, 10));
            Assert.Equal(bundle, File.ReadAllBytes(cached));
        }
        finally
        {
            Application.persistentDataPath = saved;
            s.ResFolder = null;
            Directory.Delete(folder, true);
            if (Directory.Exists(data))
                Directory.Delete(data, true);
        }
    }
}
