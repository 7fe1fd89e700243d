/*
 * Wraps one repeated NoticeProto list as a protobuf-net message, so an instance with no notices
 * and no preserved unknown fields serializes to zero bytes.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WorldNoticeProto")]
public class WorldNoticeProto : global::ProtoBuf.IExtensible
{
  public WorldNoticeProto() {}
  
  /// <summary>
  /// Pre-created and readonly; reading into a reused instance appends the new notices after the old
  /// ones.
  /// </summary>
  private readonly List<NoticeProto> _notices = new List<NoticeProto>();
  [global::ProtoBuf.ProtoMember(1, Name=@"notices", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<NoticeProto> notices
  {
    get { return _notices; }
  }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
