/*
 * Returns a required integer result and an optional GodhoodProto as a protobuf-net message. It
 * uses the same field numbers and rules as GodhoodRefreshConfirmResponseProto.
 */
namespace lanmetia
{
/// <summary>
///设置灵力装备帅位返回
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"GodhoodSetResponseProto")]
[global::System.Serializable]
public partial class GodhoodSetResponseProto : global::ProtoBuf.IExtensible
{
  private int _result;
  private GodhoodProto _godhood;
  private global::ProtoBuf.IExtension extensionObject;

  public GodhoodSetResponseProto() {}
  
  /// <summary>
  /// result is required and written even when zero, with key byte 0x08.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }

  /// <summary>
  /// Null when field 2 is absent, and not written while null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"godhood", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public GodhoodProto godhood
  {
    get { return _godhood; }
    set { _godhood = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
