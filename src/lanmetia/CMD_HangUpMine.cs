/**
 * Automatically generated file.
 * It is not recommended to manually edit this file.
 */

using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    //挖矿请求
[System.Serializable]
[ProtoContract(Name = @"MineRequestProto")]
public class MineRequestProto : IExtensible
{
    /// <summary>
    /// Tag 1 is marked required, so the count is written to the wire even when it is 0.
    /// TwosComplement stores it as a plain varint, so a negative count takes ten bytes.
    /// </summary>
    private int _mineTimes;
    [ProtoMember(1, IsRequired = true, Name = @"mineTimes", DataFormat = DataFormat.TwosComplement)]
    public int mineTimes
    {
        get { return _mineTimes; }
        set { _mineTimes = value; }
    }
    /// <summary>
    /// Stores any fields read from the wire whose tags this class does not declare.
    /// Extensible.GetExtensionObject creates the storage only when createIfMissing is true, and
    /// those fields are written back out when the object is serialized again.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

//挖矿响应
[System.Serializable]
[ProtoContract(Name = @"MineResponseProto")]
public class MineResponseProto : IExtensible
{
    /// <summary>
    /// result is required, so it is always written, even when 0. Every other scalar in this
    /// response is optional.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// With IsRequired false and a DefaultValue of 0, a mineTimes of 0 is left off the wire. A
    /// message without tag 2 reads back as 0, so a reader cannot tell "sent as 0" from "not sent".
    /// </summary>
    private int _mineTimes;
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name = @"mineTimes", DataFormat = DataFormat.TwosComplement)]
    public int mineTimes
    {
        get { return _mineTimes; }
        set { _mineTimes = value; }
    }
    /// <summary>
    /// Fields are matched by tag number, not by declaration order, so this list is tag 6 even
    /// though it is declared before tags 3 to 5. The list is readonly and created with the object,
    /// so it is never null. Deserializing appends entries to it, and an empty list writes nothing.
    /// </summary>
    private readonly List<MineDetailProto> _detail = new List<MineDetailProto>();
    [ProtoMember(6, Name = @"detail", DataFormat = DataFormat.Default)]
    public List<MineDetailProto> detail
    {
        get { return _detail; }
    }

    /// <summary>
    /// gold, level and accumulateTimes follow the same rule as mineTimes: a value equal to the
    /// declared default of 0 is omitted and reads back as 0.
    /// </summary>
    private double _gold;
    [DefaultValue(default(double))]
    [ProtoMember(3, IsRequired = false, Name = @"gold", DataFormat = DataFormat.TwosComplement)]
    public double gold
    {
        get { return _gold; }
        set { _gold = value; }
    }
    private int _level;
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
    public int level
    {
        get { return _level; }
        set { _level = value; }
    }
    private int _accumulateTimes;
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name = @"accumulateTimes", DataFormat = DataFormat.TwosComplement)]
    public int accumulateTimes
    {
        get { return _accumulateTimes; }
        set { _accumulateTimes = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

[System.Serializable]
[ProtoContract(Name = @"MineDetailProto")]
public class MineDetailProto : IExtensible
{
    /// <summary>
    /// time, critValue and luckValue are all required, so every detail entry carries all three
    /// values, including zeros.
    /// </summary>
    private int _time;
    [ProtoMember(1, IsRequired = true, Name = @"time", DataFormat = DataFormat.TwosComplement)]
    public int time
    {
        get { return _time; }
        set { _time = value; }
    }
    /// <summary>
    /// items is tag 4 but is declared before tags 2 and 3. It is a getter-only list that starts
    /// empty and is filled in place during deserialization.
    /// </summary>
    private readonly List<ItemProto> _items = new List<ItemProto>();
    [ProtoMember(4, Name = @"items", DataFormat = DataFormat.Default)]
    public List<ItemProto> items
    {
        get { return _items; }
    }

    private int _critValue;
    [ProtoMember(2, IsRequired = true, Name = @"critValue", DataFormat = DataFormat.TwosComplement)]
    public int critValue
    {
        get { return _critValue; }
        set { _critValue = value; }
    }
    private int _luckValue;
    [ProtoMember(3, IsRequired = true, Name = @"luckValue", DataFormat = DataFormat.TwosComplement)]
    public int luckValue
    {
        get { return _luckValue; }
        set { _luckValue = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

}
