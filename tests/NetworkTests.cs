using System;
using System.IO;
using System.Linq;
using GameServer;
using lanmetia;
using UnityEngine;
using Xunit;
using static Scene;

/// <summary>
/// The network layer through the game's own code (NetworkSys, NetReceiver, NetSender, Client) against the
/// stand-in login and game server, started in this process on free ports of 127.0.0.1; the start screen (its login
/// and its resource update) as start/ builds it.
/// </summary>
public class NetworkTests
{
    /// <summary>
    /// The program's start as start/ runs it (Host.Build on an empty engine): StartScene, then the start screen, which
    /// asks the login server that GameDefine points at (s) for its list and its resource version.
    /// </summary>
    private static UIStart StartScreen(Server s)
    {
        Host.PointAt("127.0.0.1", s.LoginPort);
        Host.Build();
        Assert.True(RunUntil(() => UIStart.instance != null && LoadingManager.Instance.RecentSceneType == SCENE_TYPE.LoadingScene, 10));
        return UIStart.instance;
    }

    [Fact]
    public void RealTimeSetsTheClockThenSendsOneHeartbeat()
    {
        Server s = Connect();

        long serverTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + 3L * 60 * 60 * 1000;
        LongValueProto now = new LongValueProto();
        now.value = serverTime;
        s.Broadcast((int)ServerMsgDefine.SERVER_MSG_EGF_REALTIME, now);

        Assert.True(RunUntil(() => Math.Abs(GameTimeManager.instance.Local_MS - serverTime) < 60000, 10));
        Assert.NotNull(NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_HEARTBEAT));
        Request extra;
        Assert.False(s.Requests.TryTake(out extra, 300));
    }

    [Fact]
    public void TheArenaAndTheAutoClimbEndingsReachThePlayer()
    {
        Connect();
        GameData.Instance.playerInfo = new C_PlayerInfo { arenaInfo = new C_ArenaInfo(), secretPlaceInfo = new C_SecretPlaceInfo() };

        EndArenaResponseProto arena = new EndArenaResponseProto { rank = 12 };
        arena.opponentList.Add(new OpponentProto { id = 77, name = "Rival", lv = 20 });
        Feed(ServerMsgDefine.SERVER_MSG_END_ARENA, arena);
        Assert.Equal(12, GameData.Instance.playerInfo.arenaInfo.rank);
        Assert.Equal("Rival", Assert.Single(GameData.Instance.playerInfo.arenaInfo.opponentList).name);

        Feed(ServerMsgDefine.SERVER_MSG_END_AUTO_UP, new EndAutoUpResponseProto { nextFloor = 8 });
        Assert.Equal(8, GameData.Instance.playerInfo.secretPlaceInfo.currentFloor);
    }

    [Theory]
    [InlineData(1, false)]
    [InlineData(3, false)]
    [InlineData(2, true)]
    public void ALoginServerErrorShowsTheLoginFailedBoxWhoseButtonAsksAgain(int error, bool maintenance)
    {
        Server s = StandIn();
        s.LoginServerError = error;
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

    [Fact]
    public void LoginServerErrorFiveAsksForTheNewClientWhoseButtonOpensItsAddress()
    {
        Server s = StandIn();
        s.LoginServerError = 5;
        s.NewVersionUrl = "http://127.0.0.1/client-" + Guid.NewGuid().ToString("N") + ".apk";
        UIStart ui = StartScreen(s);
        GeneralPopUpPanel box = ui.popUpPanel;
        Assert.True(RunUntil(() => box.gameObject.activeSelf, 10));
        Assert.Equal(LSCManager.GetLS(LSInfo.版本升级), box.titleLabel.text);
        Assert.Equal(LSCManager.GetLS(LSInfo.请更新至最新游戏版本), box.contentLabel.text);

        UICamera.Click(box.singleBtnRoot);
        Assert.True(RunUntil(() => Debug.Logged().Any(l => l.Value == "OpenURL: " + s.NewVersionUrl), 5));
    }

    [Theory]
    [InlineData(2, true)]
    [InlineData(0, false)]
    public void ARefusedConnectionShowsTheServersOwnMessageForNoticeAndMaintenance(int status, bool ownMessage)
    {
        // A second stand-in whose login server lists its game server, which is down.
        Server down = NewServer();
        down.ServerStatus = status;
        down.ServerMessage = "Down for maintenance until 12:00.";
        down.Start();
        down.StopGame();
        try
        {
            UIStart ui = StartScreen(down);
            Assert.True(RunUntil(() => ui.loginPartPanel.serverNameLabel.text == Server.ServerName, 10));
            // Enter: the channel logs in; enter again: the game server is tried.
            Tap("UIStart/LoginPart/EnterBtn");
            Assert.True(RunUntil(() => GameMain.instance.GetChannelIsLogined(), 5));
            Tap("UIStart/LoginPart/EnterBtn");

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
        Server s = StandIn();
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
            string cached = Path.Combine(Application.persistentDataPath, "android", "ui_main.bundle");
            Assert.Equal(bundle, File.ReadAllBytes(cached));
            // The phone now holds the new version: the next check asks with it, and back at the start screen it is up
            // to date, so nothing is fetched again.
            Assert.Equal(s.ResVersion, PlayerPrefs.GetInt("ResVersion"));
            File.Delete(cached);
            StartScreen(s);
            screen = UIStart_AssetBundle.instance;
            Assert.True(RunUntil(() => !screen.gameObject.activeSelf, 10));
            Assert.False(File.Exists(cached));
        }
        finally
        {
            Directory.Delete(folder, true);
            Directory.Delete(Application.persistentDataPath, true);
            Application.persistentDataPath = saved;
        }
    }

    [Fact]
    public void AClientTooOldForTheResourcesIsSentToTheAppStore()
    {
        Server s = StandIn();
        s.ResResult = -1;
        StartScreen(s);
        UIStart_AssetBundle screen = GameObject.Find("UIStart/AssetBundle").GetComponent<UIStart_AssetBundle>();
        Assert.True(RunUntil(() => screen.errorBtn.activeSelf, 10));
        Assert.Equal("请去应用商店更新最新版本", screen.messageLabel.text);
        // Its button goes to the store; the update screen stays over the start screen.
        UICamera.Click(screen.errorBtn);
        Assert.False(screen.errorBtn.activeSelf);
        Assert.True(screen.gameObject.activeSelf);
    }
}
