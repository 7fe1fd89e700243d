/**
 * Automatically generated file.
 * It is not recommended to manually edit this file.
 */

using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    //开始挂机响应
[System.Serializable]
[ProtoContract(Name = @"HangupBeginResponseProto")]
public class HangupBeginResponseProto : IExtensible
{
    /// <summary>
    /// result is required and written even when 0. startTime is optional.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// This message declares tags 1 and 3 only. A start time of 0 is left off the wire and reads
    /// back as 0. If a peer sends tag 2 here, it goes to extensionObject rather than to any
    /// property.
    /// </summary>
    private long _startTime;
    [DefaultValue(default(long))]
    [ProtoMember(3, IsRequired = false, Name = @"startTime", DataFormat = DataFormat.TwosComplement)]
    public long startTime
    {
        get { return _startTime; }
        set { _startTime = value; }
    }
    /// <summary>
    /// Holds undeclared fields from the wire. It is created only when GetExtensionObject is called
    /// with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

//结束挂机响应
[System.Serializable]
[ProtoContract(Name = @"HangupEndResponseProto")]
public class HangupEndResponseProto : IExtensible
{
    /// <summary>
    /// result is the only required member, so it is written even when 0.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// currentHangupTime and endTime are optional longs with a default of 0. A value of 0 is not
    /// written, and a missing field reads back as 0.
    /// </summary>
    private long _currentHangupTime;
    [DefaultValue(default(long))]
    [ProtoMember(2, IsRequired = false, Name = @"currentHangupTime", DataFormat = DataFormat.TwosComplement)]
    public long currentHangupTime
    {
        get { return _currentHangupTime; }
        set { _currentHangupTime = value; }
    }
    private long _endTime;
    [DefaultValue(default(long))]
    [ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = DataFormat.TwosComplement)]
    public long endTime
    {
        get { return _endTime; }
        set { _endTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

//领取背包中挂机物品响应
[System.Serializable]
[ProtoContract(Name = @"HangupBagReceiveProto")]
public class HangupBagReceiveProto : IExtensible
{
    /// <summary>
    /// result is required. items, gold and exp may be left off the wire.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// The list is readonly and created with the object, so it is never null. Callers fill it
    /// through the getter, and an empty list sends nothing under tag 2.
    /// </summary>
    private readonly List<ItemProto> _items = new List<ItemProto>();
    [ProtoMember(2, Name = @"items", DataFormat = DataFormat.Default)]
    public List<ItemProto> items
    {
        get { return _items; }
    }

    /// <summary>
    /// gold and exp are optional doubles with a default of 0.0. A value equal to 0.0 is omitted and
    /// reads back as 0.0.
    /// </summary>
    private double _gold;
    [DefaultValue(default(double))]
    [ProtoMember(3, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
    public double gold
    {
        get { return _gold; }
        set { _gold = value; }
    }
    private double _exp;
    [DefaultValue(default(double))]
    [ProtoMember(4, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
    public double exp
    {
        get { return _exp; }
        set { _exp = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

/// <summary>
/// The whole payload is one repeated items field under tag 1. An empty list serializes to no bytes
/// and reads back as an empty list, not null.
/// </summary>
[System.Serializable]
[ProtoContract(Name = @"HangupItemNumChangeProto")]
public class HangupItemNumChangeProto : IExtensible
{
    /// <summary>
    /// Readonly and initialised at construction. Deserialization adds decoded entries to this
    /// existing list instead of replacing it.
    /// </summary>
    private readonly List<ItemProto> _items = new List<ItemProto>();
    [ProtoMember(1, Name = @"items", DataFormat = DataFormat.Default)]
    public List<ItemProto> items
    {
        get { return _items; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

/// <summary>
/// Carries a repeated list of IntBoolProto under tag 1. With no entries, the message has no bytes
/// and reads back with an empty list.
/// </summary>
[System.Serializable]
[ProtoContract(Name = @"FunctionLockChangeProto")]
public class FunctionLockChangeProto : IExtensible
{
    /// <summary>
    /// The getter-only list is filled in place during deserialization and is never null.
    /// </summary>
    private readonly List<IntBoolProto> _functions = new List<IntBoolProto>();
    [ProtoMember(1, Name = @"functions", DataFormat = DataFormat.Default)]
    public List<IntBoolProto> functions
    {
        get { return _functions; }
    }

    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

/// <summary>
/// All three counters are optional with a default of 0, so a message whose counts are all 0
/// serializes to zero bytes. Each missing counter reads back as 0.
/// </summary>
[System.Serializable]
[ProtoContract(Name = @"MonsterKillInfoProto")]
public class MonsterKillInfoProto : IExtensible
{
    private int _monsterNum;
    [DefaultValue(default(int))]
    [ProtoMember(1, IsRequired = false, Name = @"monsterNum", DataFormat = DataFormat.TwosComplement)]
    public int monsterNum
    {
        get { return _monsterNum; }
        set { _monsterNum = value; }
    }
    private int _eliteNum;
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name = @"eliteNum", DataFormat = DataFormat.TwosComplement)]
    public int eliteNum
    {
        get { return _eliteNum; }
        set { _eliteNum = value; }
    }
    private int _bossNum;
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name = @"bossNum", DataFormat = DataFormat.TwosComplement)]
    public int bossNum
    {
        get { return _bossNum; }
        set { _bossNum = value; }
    }
    /// <summary>
    /// Keeps any tags other than 1 to 3 that arrive from a peer, so they are written again if this
    /// object is re-serialized.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}



}
