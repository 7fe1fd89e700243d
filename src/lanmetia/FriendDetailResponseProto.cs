/*
 * Answers a friend-detail request as a protobuf-net message holding a required integer result and
 * an optional FriendDetailProto.
 */
namespace lanmetia
{
/// <summary>
///好友详情返回
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"FriendDetailResponseProto")]
[global::System.Serializable]
public partial class FriendDetailResponseProto : global::ProtoBuf.IExtensible
{
  private int _result;
  private FriendDetailProto _detail;
  private global::ProtoBuf.IExtension extensionObject;

  public FriendDetailResponseProto() {}
  
  /// <summary>
  /// result is required, so it is written even when zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }

  /// <summary>
  /// detail stays null when field 2 is absent, and it is not written while null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public FriendDetailProto detail
  {
    get { return _detail; }
    set { _detail = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
