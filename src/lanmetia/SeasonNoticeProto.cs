/*
 * Groups one required NoticeProto with a list of further NoticeProto entries as a protobuf-net
 * message that only stores them.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SeasonNoticeProto")]
public class SeasonNoticeProto : global::ProtoBuf.IExtensible
{
  public SeasonNoticeProto() {}
  
  private NoticeProto _seasonNotice;
  /// <summary>
  /// Readonly and pre-created, so eventNotices is empty rather than null when no entries arrive.
  /// </summary>
  private readonly List<NoticeProto> _eventNotices = new List<NoticeProto>();
  /// <summary>
  /// IsRequired only affects how the serializer treats field 1; the setter itself accepts any
  /// value, null included.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seasonNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public NoticeProto seasonNotice
  {
    get { return _seasonNotice; }
    set { _seasonNotice = value; }
  }
  [global::ProtoBuf.ProtoMember(2, Name=@"eventNotices", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<NoticeProto> eventNotices
  {
    get { return _eventNotices; }
  }

  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
