/*
 * Base for classes that load protobuf-net tables: LoadPoto deserializes a List<T> from
 * Config/ClientProto, from the persistent data path in asset-bundle mode and from Resources
 * otherwise.
 */
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;

public class ProtoBase
{
    public ProtoBase()
    {
    }

    protected static List<T> LoadPoto<T>(string filename) where T : class, IExtensible
    {
        if (GameDefine.assetbundleMode == true)
        {
            byte[] stream2 = IOManager.Instance.ReadFileFromPersistentDataPath("Config/ClientProto/" + filename + ".bytes");
            MemoryStream m2 = new MemoryStream(stream2);
            List<T> list2 = Serializer.Deserialize<List<T>>(m2);
            return list2;
        }
        TextAsset text = (TextAsset)Resources.Load("Config/ClientProto/" + filename);
        if (null != text)
        {
            MemoryStream m = new MemoryStream(text.bytes);
            List<T> list = Serializer.Deserialize<List<T>>(m);
            return list;
        }
        // A missing resource yields an empty list, so the callers' loading loops add nothing.
        Debug.LogError(filename + " is not exit!!! ");
        return new List<T>();
    }
}
