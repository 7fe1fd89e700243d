using System;
using System.IO;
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
    // The screen tests never log in, so the server's player file only has to be there.
    private const string PlayerJson = @"{ ""cid"": 8080, ""name"": ""ScreenTester"", ""lv"": 30 }";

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
        byte[] bytes;
        using (MemoryStream ms = new MemoryStream())
        {
            Serializer.NonGeneric.Serialize(ms, body);
            bytes = ms.ToArray();
        }
        Client.Instance.EnqueueReceived(new ProtoMessage((int)type, bytes));
        Engine.Step();
    }

    /// <summary>
    /// NetworkSys on "Global" and the game's Client connected to the stand-in server (one for all the screen
    /// tests, started on first use); once the server has taken the connection, what an earlier test left
    /// queued on either side is dropped.
    /// </summary>
    public static Server Connect()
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
                string playerPath = Path.Combine(Path.GetTempPath(), "screen-tests-player-" + Guid.NewGuid().ToString("N") + ".json");
                File.WriteAllText(playerPath, PlayerJson);
                server = new Server(playerPath, 0, 0);
                server.Start();
            }
        }
        Client.Instance.Close();
        while (Client.Instance.Receive() != null)
        {
        }
        Assert.True(Client.Instance.Connect("127.0.0.1", server.GamePort));
        NetSender.instance.SEND_SERVER_TEST(1);
        NextRequest(ClientMsgDefine.CLIENT_MSG_EGF_SERVERTEST);
        Request stale;
        while (server.Requests.TryTake(out stale))
        {
        }
        return server;
    }

    /// <summary>The next request of that type that reaches the server (others before it are passed over).</summary>
    public static Request NextRequest(ClientMsgDefine type)
    {
        Request request;
        while (server.Requests.TryTake(out request, 10000))
        {
            if (request.Type == (int)type)
                return request;
        }
        throw new TimeoutException("no request of type " + type);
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
    /// The main scene as start/ builds it: StartScene's LoadingManager, and UIMain with its screens as the
    /// main scene's object.
    /// </summary>
    public static UIMain MainScene()
    {
        UIMain ui = null;
        LoadingManager loading = null;
        Engine.Build(() =>
        {
            loading = Host.BuildLoadingManager();
            ui = Host.BuildMainScene();
        });
        loading.mainSceneGO = ui.gameObject;
        Engine.Step();
        return ui;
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
