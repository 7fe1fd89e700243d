/**
 * Automatically generated file.
 * It is not recommended to manually edit this file.
 */

using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    //转生吸收请求
[System.Serializable]
[ProtoContract(Name = @"RebirthRequestProto")]
public class RebirthRequestProto : IExtensible
{
    /// <summary>
    /// The request is a repeated list of RebirthItemProto under tag 1. It is created with the
    /// object, never null, and sends nothing when empty.
    /// </summary>
    private readonly List<RebirthItemProto> _items = new List<RebirthItemProto>();
    [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
    public List<RebirthItemProto> items
    {
        get { return _items; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

//转生吸收响应
[System.Serializable]
[ProtoContract(Name = @"RebirthResponseProto")]
public class RebirthResponseProto : IExtensible
{
    /// <summary>
    /// result is the only required member of the response, so it is written even when 0.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// items uses the same RebirthItemProto type as the request. newItems under tag 3 uses
    /// ItemProto instead.
    /// </summary>
    private readonly List<RebirthItemProto> _items = new List<RebirthItemProto>();
    [ProtoMember(2, Name = @"items", DataFormat = DataFormat.Default)]
    public List<RebirthItemProto> items
    {
        get { return _items; }
    }
    /// <summary>
    /// Like items, this getter-only list is filled in place during deserialization and reads back
    /// empty when tag 3 is absent.
    /// </summary>
    private readonly List<ItemProto> _newItems = new List<ItemProto>();
    [ProtoMember(3, Name = @"newItems", DataFormat = DataFormat.Default)]
    public List<ItemProto> newItems
    {
        get { return _newItems; }
    }
    /// <summary>
    /// gold, energy and rulemana are optional doubles with a default of 0.0. Each is omitted at 0.0
    /// and reads back as 0.0 when missing.
    /// </summary>
    private double _gold;
    [DefaultValue(default(double))]
    [ProtoMember(4, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
    public double gold
    {
        get { return _gold; }
        set { _gold = value; }
    }
    private double _energy;
    [DefaultValue(default(double))]
    [ProtoMember(5, IsRequired = false, Name = @"energy", DataFormat = DataFormat.TwosComplement)]
    public double energy
    {
        get { return _energy; }
        set { _energy = value; }
    }
    private double _rulemana;
    [DefaultValue(default(double))]
    [ProtoMember(6, IsRequired = false, Name = @"rulemana", DataFormat = DataFormat.TwosComplement)]
    public double rulemana
    {
        get { return _rulemana; }
        set { _rulemana = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

[System.Serializable]
[ProtoContract(Name = @"RebirthItemProto")]
public class RebirthItemProto : IExtensible
{
    /// <summary>
    /// type and id are both required, so every list entry in the request and the response carries
    /// both values, even when they are 0.
    /// </summary>
    private int _type;
    [ProtoMember(1, IsRequired = true, Name = @"type", DataFormat = DataFormat.TwosComplement)]
    public int type
    {
        get { return _type; }
        set { _type = value; }
    }
    private int _id;
    [ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement)]
    public int id
    {
        get { return _id; }
        set { _id = value; }
    }
    /// <summary>
    /// Holds undeclared fields read from the wire, created lazily by GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

}
