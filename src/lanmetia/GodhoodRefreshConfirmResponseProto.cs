/*
 * Returns a required integer result and an optional GodhoodProto as a protobuf-net message; it has
 * the same shape as GodhoodSetResponseProto.
 */
namespace lanmetia
{
/// <summary>
///ConfirmRequest返回，
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"GodhoodRefreshConfirmResponseProto")]
[global::System.Serializable]
public partial class GodhoodRefreshConfirmResponseProto : global::ProtoBuf.IExtensible
{
  private int _result;
  private GodhoodProto _godhood;
  private global::ProtoBuf.IExtension extensionObject;

  public GodhoodRefreshConfirmResponseProto() {}
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }

  /// <summary>
  /// godhood is left null when field 2 is missing and is skipped while null. When present, all
  /// eight of its required fields are carried inside the nested length-prefixed bytes.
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
