/*
 * Pairs a required result code with an optional id and an optional RewardProto as a protobuf-net
 * message whose properties only store values.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLIntegralGetRewardResponseProto")]
public class TLIntegralGetRewardResponseProto : global::ProtoBuf.IExtensible
{
  public TLIntegralGetRewardResponseProto() {}
  
  private int _result;
  private int _id;
  private RewardProto _item;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// Optional, so id = 0 is never written, and a reader cannot tell a sent zero from an absent
  /// field.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  /// <summary>
  /// Stays null when field 3 is absent, and a null item is left off the wire, so readers must
  /// null-check it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public RewardProto item
  {
    get { return _item; }
    set { _item = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
