/**
 * Automatically generated file.
 * It is not recommended to manually edit this file.
 */

using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia {
    //熔炼请求
[System.Serializable]
[ProtoContract(Name = @"MeltRequestProto")]
public class MeltRequestProto : IExtensible
{
    /// <summary>
    /// The request's only field is the repeated items list. The list starts empty and is never
    /// null, and an empty list sends a message with no bytes.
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

//熔炼响应
[System.Serializable]
[ProtoContract(Name = @"MeltResponseProto")]
public class MeltResponseProto : IExtensible
{
    /// <summary>
    /// result is required and always written. The items list and the two doubles below are
    /// optional.
    /// </summary>
    private int _result;
    [ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = DataFormat.TwosComplement)]
    public int result
    {
        get { return _result; }
        set { _result = value; }
    }
    /// <summary>
    /// This list is filled in place on deserialization. A response with no tag-2 entries leaves it
    /// empty.
    /// </summary>
    private readonly List<ItemProto> _items = new List<ItemProto>();
    [ProtoMember(2, Name = @"items", DataFormat = DataFormat.Default)]
    public List<ItemProto> items
    {
        get { return _items; }
    }
    /// <summary>
    /// energy and rulemana have a default of 0.0, so a value of 0.0 is not written and a missing
    /// field reads back as 0.0.
    /// </summary>
    private double _energy;
    [DefaultValue(default(double))]
    [ProtoMember(3, IsRequired = false, Name = @"energy", DataFormat = DataFormat.TwosComplement)]
    public double energy
    {
        get { return _energy; }
        set { _energy = value; }
    }
    private double _rulemana;
    [DefaultValue(default(double))]
    [ProtoMember(4, IsRequired = false, Name = @"rulemana", DataFormat = DataFormat.TwosComplement)]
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
[ProtoContract(Name = @"RulemanaChangeProto")]
public class RulemanaChangeProto : IExtensible
{
    /// <summary>
    /// Here rulemana is required, unlike the optional field of the same name in MeltResponseProto.
    /// It is written even when 0.0.
    /// </summary>
    private double _rulemana;
    [ProtoMember(1, IsRequired = true, Name = @"rulemana", DataFormat = DataFormat.TwosComplement)]
    public double rulemana
    {
        get { return _rulemana; }
        set { _rulemana = value; }
    }
    /// <summary>
    /// lastEnergyUseTime is required as well, so both members of this message are always written,
    /// including zeros.
    /// </summary>
    private long _lastEnergyUseTime;
    [ProtoMember(2, IsRequired = true, Name = @"lastEnergyUseTime", DataFormat = DataFormat.TwosComplement)]
    public long lastEnergyUseTime
    {
        get { return _lastEnergyUseTime; }
        set { _lastEnergyUseTime = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

[System.Serializable]
[ProtoContract(Name = @"ExperienceChangeProto")]
public class ExperienceChangeProto : IExtensible
{
    /// <summary>
    /// lv and exp are required and always written. increaseExp is optional.
    /// </summary>
    private int _lv;
    [ProtoMember(1, IsRequired = true, Name = @"lv", DataFormat = DataFormat.TwosComplement)]
    public int lv
    {
        get { return _lv; }
        set { _lv = value; }
    }
    private double _exp;
    [ProtoMember(2, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
    public double exp
    {
        get { return _exp; }
        set { _exp = value; }
    }
    /// <summary>
    /// increaseExp defaults to 0.0. A value of 0.0 is omitted and reads back as 0.0 when tag 3 is
    /// absent.
    /// </summary>
    private double _increaseExp;
    [DefaultValue(default(double))]
    [ProtoMember(3, IsRequired = false, Name = @"increaseExp", DataFormat = DataFormat.TwosComplement)]
    public double increaseExp
    {
        get { return _increaseExp; }
        set { _increaseExp = value; }
    }
    /// <summary>
    /// Keeps undeclared tags read from the wire, created only on demand by GetExtensionObject.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
    { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
    

}
