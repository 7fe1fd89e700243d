/*
 * Wraps a repeated list of BattleInfoProto entries in a protobuf-net message that has a single
 * field, number 1.
 */
namespace lanmetia
{
/// <summary>
///客户端发送给服务器的跨服状态请求
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"EnterCrossServProto")]
[global::System.Serializable]
public partial class EnterCrossServProto : global::ProtoBuf.IExtensible
{
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Readonly and created up front, so the getter never returns null. The deserializer appends each
  /// incoming entry to this same list, and an empty list writes no bytes at all.
  /// </summary>
  private readonly global::System.Collections.Generic.List<BattleInfoProto> _battles = new global::System.Collections.Generic.List<BattleInfoProto>();

  public EnterCrossServProto() {}

  [global::ProtoBuf.ProtoMember(1, Name=@"battles", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<BattleInfoProto> battles
  {
    get { return _battles; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
