/*
 * Describes one element of the rewardInfo list in TLIntegralInfoResponseProto as a protobuf-net
 * message: a required id with optional score, RewardProto, gotten and itemBg values, stored
 * without logic.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLIntegralRewardProto")]
public class TLIntegralRewardProto : global::ProtoBuf.IExtensible
{
  public TLIntegralRewardProto() {}
  
  private int _id;
  private int _score;
  private RewardProto _item;
  private int _gotten;
  private string _itemBg = string.Empty;
  /// <summary>
  /// Required, so every entry carries its id on the wire, even an id of 0.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  /// <summary>
  /// Null when field 3 is absent; a null item is not written.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public RewardProto item
  {
    get { return _item; }
    set { _item = value; }
  }
  /// <summary>
  /// An int, not a bool, so any value is stored as given; only 0 is omitted from the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int gotten
  {
    get { return _gotten; }
    set { _gotten = value; }
  }
  /// <summary>
  /// Starts empty rather than null, matching DefaultValue(""), so an entry sent without itemBg
  /// still yields a usable string.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemBg", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string itemBg
  {
    get { return _itemBg; }
    set { _itemBg = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
