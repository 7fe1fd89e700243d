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
/// stand-in login and game server, started in this process on free ports of 127.0.0.1; the start screen (its login
/// and its resource update) as start/ builds it.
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

    /// <summary>
    /// The program's start as start/ runs it (Host.Build on an empty engine): StartScene, then the start screen, which
    /// asks the login server that GameDefine points at (s) for its list and its resource version.
    /// </summary>
    private static UIStart StartScreen(Server s)
    {
        Engine.Reset();
        Host.PointAt("127.0.0.1", s.LoginPort);
        Host.Build();
        Assert.True(RunUntil(() => UIStart.instance != null && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene, 10));
        return UIStart.instance;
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
    public void TheArenaAndTheAutoClimbEndingsReachThePlayer()
    {
        Setup();
        GameData.Instance.playerInfo = new C_PlayerInfo { arenaInfo = new C_ArenaInfo(), secretPlaceInfo = new C_SecretPlaceInfo() };

        EndArenaResponseProto arena = new EndArenaResponseProto { rank = 12 };
        arena.opponentList.Add(new OpponentProto { id = 77, name = "Rival", lv = 20 });
        Feed(ServerMsgDefine.SERVER_MSG_END_ARENA, arena);
        Assert.Equal(12, GameData.Instance.playerInfo.arenaInfo.rank);
        Assert.Equal("Rival", Assert.Single(GameData.Instance.playerInfo.arenaInfo.opponentList).name);

        Feed(ServerMsgDefine.SERVER_MSG_END_AUTO_UP, new EndAutoUpResponseProto { nextFloor = 8 });
        Assert.Equal(8, GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);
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
            UIStart ui = StartScreen(s);
            GeneralPopUpPanel box = ui.popUpPanel;
            // Errors 1 and 3 reach GameMain as its codes 3 and 4, which have no text of their own; others as 2, maintenance.
            Assert.True(RunUntil(() => box.gameObject.activeSelf, 10));
            Assert.Equal(LSCManager.GetLS(LSInfo.登陆失败), box.titleLabel.text);
            Assert.Equal(maintenance ? LSCManager.GetLS(LSInfo.服务器维护中) : string.Empty, box.contentLabel.text);

            s.LoginServerError = 0;
            UICamera.Click(box.singleBtnRoot);
            Assert.True(RunUntil(() => ui.noticeLabel.text == "Stand-in server on this machine", 10));
            Assert.False(box.gameObject.activeSelf);
        }
        finally
        {
            s.LoginServerError = 0;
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
            UIStart ui = StartScreen(s);
            GeneralPopUpPanel box = ui.popUpPanel;
            Assert.True(RunUntil(() => box.gameObject.activeSelf, 10));
            Assert.Equal(LSCManager.GetLS(LSInfo.版本升级), box.titleLabel.text);
            Assert.Equal(LSCManager.GetLS(LSInfo.请更新至最新游戏版本), box.contentLabel.text);

            UICamera.Click(box.singleBtnRoot);
            Assert.True(RunUntil(() => Debug.Logged().Any(l => l.Value == "OpenURL: " + s.NewVersionUrl), 5));
        }
        finally
        {
            s.LoginServerError = 0;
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
        try
        {
            UIStart ui = StartScreen(down);
            Assert.True(RunUntil(() => ui.loginPartPanel.serverNameLabel.text == Server.ServerName, 10));
            // Enter: the channel logs in; enter again: the game server is tried.
            UICamera.Click(GameObject.Find("UIStart/LoginPart/EnterBtn"));
            Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
            UICamera.Click(GameObject.Find("UIStart/LoginPart/EnterBtn"));

            Assert.True(RunUntil(() => ui.popUpPanel.gameObject.activeSelf, 10));
            Assert.Equal(ownMessage ? down.ServerMessage : LSCManager.GetLS(LSInfo.登录失败), ui.popUpPanel.contentLabel.text);
            Assert.False(ui.waitingServerPanel.gameObject.activeSelf);
        }
        finally
        {
            down.Stop();
        }
    }

    /// <summary>
    /// A resource folder for the stand-in: one bundle, and the resource list (config file) that names the bundles' site
    /// and the bundle; the server announces a newer resource version whose config file it is.
    /// </summary>
    private static byte[] ServeNewResources(Server s, string folder)
    {
        byte[] bundle = Guid.NewGuid().ToByteArray();
        Directory.CreateDirectory(Path.Combine(folder, "android"));
        File.WriteAllBytes(Path.Combine(folder, "android", "ui_main.bundle"), bundle);
        File.WriteAllText(Path.Combine(folder, "resconfig.json"), "{\"cdnsite\": \"http://127.0.0.1:" + s.LoginPort + "/Res/\", \"res\": [" +
            "{\"id\": 1, \"filePath\": \"android/\", \"filename\": \"ui_main.bundle\", \"filelen\": \"16\", \"md5\": \"\", \"fileSize\": 16}]}");
        s.ResFolder = folder;
        s.ResResult = 0;
        s.ResVersion = GameDefine.VERSION_CODE + 1;
        s.ResMessage = "New resources";
        s.ResConfigFile = "resconfig.json";
        return bundle;
    }

    [Fact]
    public void TheStartScreensResourceUpdateCachesEachBundleOfTheNewVersionsListThenCloses()
    {
        Server s = Setup();
        string folder = Path.Combine(Path.GetTempPath(), "network-tests-res-" + Guid.NewGuid().ToString("N"));
        byte[] bundle = ServeNewResources(s, folder);
        string saved = Application.persistentDataPath;
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "network-tests-data-" + Guid.NewGuid().ToString("N"));
        try
        {
            StartScreen(s);
            UIStart_AssetBundle screen = GameObject.Find("UIStart/AssetBundle").GetComponent<UIStart_AssetBundle>();
            Assert.True(RunUntil(() => !screen.gameObject.activeSelf, 10));
            Assert.Equal("New resources", screen.messageLabel.text);
            Assert.Equal("1/1", screen.progressLabel.text);
            Assert.Equal(bundle, File.ReadAllBytes(Path.Combine(Application.persistentDataPath, "android", "ui_main.bundle")));
            // The phone now holds the new version: the next check asks with it.
            Assert.Equal(s.ResVersion, PlayerPrefs.GetInt("ResVersion"));
        }
        finally
        {
            s.ResResult = 1;
            s.ResFolder = null;
            Directory.Delete(folder, true);
            Directory.Delete(Application.persistentDataPath, true);
            Application.persistentDataPath = saved;
        }
    }

    [Fact]
    public void AClientTooOldForTheResourcesIsSentToTheAppStore()
    {
        Server s = Setup();
        s.ResResult = -1;
        try
        {
            StartScreen(s);
            UIStart_AssetBundle screen = GameObject.Find("UIStart/AssetBundle").GetComponent<UIStart_AssetBundle>();
            Assert.True(RunUntil(() => screen.errorBtn.activeSelf, 10));
            Assert.Equal("请去应用商店更新最新版本", screen.messageLabel.text);
            // Its button goes to the store; the update screen stays over the start screen.
            UICamera.Click(screen.errorBtn);
            Assert.False(screen.errorBtn.activeSelf);
            Assert.True(screen.gameObject.activeSelf);
        }
        finally
        {
            s.ResResult = 1;
        }
    }
}
