/*
 * Protobuf message pairing a required integer type with a battle power value given both as a
 * double and as a string. The two value members are optional and are left off the wire when they
 * hold 0 or an empty string. Tags the class does not map are kept in the extension object.
 */
using ProtoBuf;
using System.ComponentModel;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattlePowerChangeProto")]
    public class BattlePowerChangeProto : global::ProtoBuf.IExtensible
  {
    private int _type;
    private double _battlePower;
    private string _battlePowerBig = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double battlePower
    {
      get { return _battlePower; }
      set { _battlePower = value; }
    }
    /// <summary>
    /// Independent of battlePower: a sender that fills only one leaves the other at its default for
    /// the reader.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string battlePowerBig
    {
      get { return _battlePowerBig; }
      set { _battlePowerBig = value; }
    }
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
