/*
 * Describes one slot of equipment as a protobuf-net message of six integers and two flags, all
 * marked required. Because none are optional, all eight fields are written on each serialization,
 * including zeros and false values. GodhoodsProto and the godhood response messages embed this
 * type.
 */
namespace lanmetia
{
/// <summary>
///灵力装备
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"GodhoodProto")]
[global::System.Serializable]
public partial class GodhoodProto : global::ProtoBuf.IExtensible
{
  private int _index;
  private int _id;
  private int _quality;
  private int _attack;
  private int _hp;
  private int _recover;
  private bool _set;
  private bool _enabled;
  private global::ProtoBuf.IExtension extensionObject;

  public GodhoodProto() {}
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int quality
  {
    get { return _quality; }
    set { _quality = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int attack
  {
    get { return _attack; }
    set { _attack = value; }
  }

  /// <summary>
  /// An hp value of 1 costs two bytes: key 0x28 followed by 0x01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int hp
  {
    get { return _hp; }
    set { _hp = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"recover", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int recover
  {
    get { return _recover; }
    set { _recover = value; }
  }

  /// <summary>
  /// Bools use DataFormat.Default and are written as a one-byte varint, 0 or 1, after a one-byte
  /// key; field 7 gives the key 0x38.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"set", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool set
  {
    get { return _set; }
    set { _set = value; }
  }

  /// <summary>
  /// Field 8 gives key byte 0x40. Because the field is required, false is written as 0x40 0x00
  /// rather than omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"enabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool enabled
  {
    get { return _enabled; }
    set { _enabled = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
