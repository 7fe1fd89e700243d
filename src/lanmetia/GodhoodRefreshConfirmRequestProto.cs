/*
 * Sends three required values as a protobuf-net message: a retinue id, a slot index and a bool.
 * All three are written each time, even when zero or false.
 */
namespace lanmetia
{
/// <summary>
///确定刷新，true替换，false 放弃
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"GodhoodRefreshConfirmRequestProto")]
[global::System.Serializable]
public partial class GodhoodRefreshConfirmRequestProto : global::ProtoBuf.IExtensible
{
  private int _retinueId;
  private int _index;
  private bool _change;
  private global::ProtoBuf.IExtension extensionObject;

  public GodhoodRefreshConfirmRequestProto() {}
  
  /// <summary>
  /// retinueId and index are plain varints, so negative values take ten bytes.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int retinueId
  {
    get { return _retinueId; }
    set { _retinueId = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int index
  {
    get { return _index; }
    set { _index = value; }
  }

  /// <summary>
  /// change is required, so false is sent explicitly as key 0x18 followed by 0x00 instead of being
  /// left out.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public bool change
  {
    get { return _change; }
    set { _change = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
