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
                string root = "http://127.0.0.1:" + server.LoginPort;
                GameDefine.LOGIN_ADDRESS = root + "/projectg_login/pc";
                GameDefine.COLLECT_ADDRESS = root + "/projectg_info";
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

    [Fact]
    public void TheExamplePlayerFileBuildsIntoThePlayer()
    {
        Tables.Load();
        // stubs/GameServer/player.json, copied next to the tests with the GameServer project.
        EnterGameCharProto proto = PlayerFile.Load(Path.Combine(AppContext.BaseDirectory, "player.json"));
        C_PlayerInfo player = ClientClass.S2C_Build_EnterGameChar(proto);
        Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, player.Weapons.Weapons.Select(w => w.ItemID).ToArray());
        Assert.Equal(new[] { 301, 307, 311, 314 }, player.retinueList.Select(r => r.ItemID).ToArray());
    }
}
