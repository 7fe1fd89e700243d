using System.IO;
using ProjectL.Network;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// What the screen tests build and feed: stand-in objects under a parent, as a scene holds them, and the server's
/// frames queued as the connection's reading thread queues them.
/// </summary>
public static class Scene
{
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
}
