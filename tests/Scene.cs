using System;
using System.IO;
using System.Linq;
using GameServer;
using lanmetia;
using ProjectL.Network;
using ProtoBuf;
using UnityEngine;
using Xunit;

/// <summary>
/// What the screen tests build and feed: stand-in objects under a parent, as a scene holds them, the parts of the
/// main scene that every screen leans on, the stand-in server with the game's Client connected to it, and the
/// server's frames queued as the connection's reading thread queues them.
/// </summary>
public static class Scene
{
    // The player the server's login gives (LoginFlowTests check its id, name and level).
    private const string PlayerJson = @"{ ""cid"": 5150, ""name"": ""FlowTester"", ""lv"": 23, ""gold"": 777, ""diamond"": 88 }";

    private static readonly object gate = new object();
    private static Server server;

    public static T Child<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go.AddComponent<T>();
    }

    public static GameObject ChildGO(GameObject parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>Queues a server frame as the reading thread does and lets NetReceiver take it.</summary>
    public static void Feed(ServerMsgDefine type, IExtensible body)
    {
        Client.Instance.EnqueueReceived(new ProtoMessage((int)type, Server.Bytes(body)));
        Engine.Step();
    }

    /// <summary>A new stand-in server (not started) whose player file is PlayerJson.</summary>
    public static Server NewServer()
    {
        string playerPath = Path.Combine(Path.GetTempPath(), "tests-player-" + Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(playerPath, PlayerJson);
        return new Server(playerPath, 0, 0);
    }

    /// <summary>
    /// The stand-in server of all the tests (started on first use), as it starts: no refusal, the resources up to
    /// date, and nothing an earlier test sent left in its requests.
    /// </summary>
    public static Server StandIn()
    {
        lock (gate)
        {
            if (server == null)
            {
                server = NewServer();
                server.Start();
            }
        }
        server.LoginError = 0;
        server.LoginServerError = 0;
        server.ResResult = 1;
        server.ResFolder = null;
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
        return server;
    }

    /// <summary>
    /// NetworkSys on "Global" and the game's Client connected to the stand-in server; once the server has taken the
    /// connection, what an earlier test left in its requests is dropped.
    /// </summary>
    public static Server Connect()
    {
        GameMain game = Tables.Load();
        if (game.GetComponent<NetworkSys>() == null)
        {
            game.gameObject.AddComponent<NetworkSys>();
            Engine.Step();
        }
        StandIn();
        Assert.True(Client.Instance.Connect("127.0.0.1", server.GamePort));
        NetSender.instance.SEND_SERVER_TEST(1);
        NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST);
        return StandIn();
    }

    /// <summary>The next request of that type that reaches the server (others before it are passed over), null after timeoutMs.</summary>
    public static Request NextRequest(ClientMsgDefine type, int timeoutMs = 10000)
    {
        Request request;
        while (server.Requests.TryTake(out request, timeoutMs))
        {
            if (request.Type == (int)type)
                return request;
        }
        return null;
    }

    /// <summary>Runs frames until done() is true or seconds of real time have passed (the server answers from its own threads).</summary>
    public static bool RunUntil(Func<bool> done, double seconds)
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

    /// <summary>The last errors and exceptions logged, to say why a wait failed.</summary>
    public static string Errors()
    {
        return string.Join("\n", Debug.Logged().Where(l => l.Key == LogType.Exception || l.Key == LogType.Error).Select(l => l.Value).TakeLast(5));
    }

    /// <summary>True when no request of that type reaches the server before a test request sent after it.</summary>
    public static bool NoRequest(ClientMsgDefine type)
    {
        NetSender.instance.SEND_SERVER_TEST(1);
        Request request;
        while (server.Requests.TryTake(out request, 10000))
        {
            if (request.Type == (int)type)
                return false;
            if (request.Type == (int)ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST)
                return true;
        }
        throw new TimeoutException("the server did not answer");
    }

    /// <summary>
    /// The main scene as start/ builds it, its scenes and prefabs registered: StartScene's LoadingManager
    /// (LoadingManager.Instance), and UIMain with its screens as the main scene's object, kept across loads as
    /// AfterLoadMainScene keeps it.
    /// </summary>
    public static UIMain MainScene()
    {
        Tables.Load();
        Host.Register();
        UIMain ui = null;
        LoadingManager loading = null;
        Engine.Build(() =>
        {
            loading = Host.BuildLoadingManager();
            ui = Host.BuildMainScene();
            UnityEngine.Object.DontDestroyOnLoad(ui.gameObject);
        });
        loading.mainSceneGO = ui.gameObject;
        Engine.Step();
        return ui;
    }

    /// <summary>The message box shows the error table's text for code; it is closed again.</summary>
    public static void AssertRefused(UIMain ui, int code)
    {
        Assert.True(ui.thePopUpPanel.gameObject.activeSelf);
        Assert.Equal(ErrorCodeConfigManager.GetErrorCode(code), ui.thePopUpPanel.contentLabel.text);
        ui.thePopUpPanel.gameObject.SetActive(false);
    }

    /// <summary>The player holds num of the item (of its table type).</summary>
    public static void SetItem(C_PlayerInfo player, int id, double num)
    {
        if (player.Items == null)
            player.Items = new C_Items();
        player.Items.Items.RemoveAll(i => i.ItemID == id);
        C_Item item = new C_Item();
        item.ItemID = id;
        item.type = ItemConfigManager.GetItemConfig(id).itemType;
        item.Num = num;
        player.Items.Items.Add(item);
    }

    /// <summary>A tap on the object at path, which must be there to be tapped.</summary>
    public static void Tap(string path)
    {
        Assert.True(UICamera.Click(GameObject.Find(path)), path);
    }

    public static ActivityItemProto ActivityItem(int type, int id, int num)
    {
        ActivityItemProto item = new ActivityItemProto();
        item.type = type;
        item.id = id;
        item.num = num;
        item.dNum = num;
        return item;
    }

    /// <summary>Every protocol sub-message of message made present (empty), as the stand-in server sends them.</summary>
    public static T Filled<T>(T message) where T : class
    {
        PlayerFile.FillEmpty(message, 0);
        return message;
    }
}
