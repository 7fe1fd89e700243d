/*
 * Pairs two AptitudeRaiseProto messages, a required current one and an optional next one, as a
 * protobuf-net message.
 */
namespace lanmetia
{
/// <summary>
///资质提升界面信息：
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"ShowAptitudeRaiseProto")]
[global::System.Serializable]
public partial class ShowAptitudeRaiseProto : global::ProtoBuf.IExtensible
{
  private AptitudeRaiseProto _curAptitudeRaise;
  private AptitudeRaiseProto _nextAptitudeRaise;
  private global::ProtoBuf.IExtension extensionObject;

  public ShowAptitudeRaiseProto() {}
  
  /// <summary>
  /// Marked required, but the backing field starts null and nothing in this class assigns it, so it
  /// is set only by a caller or by deserialization.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"curAptitudeRaise", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public AptitudeRaiseProto curAptitudeRaise
  {
    get { return _curAptitudeRaise; }
    set { _curAptitudeRaise = value; }
  }

  /// <summary>
  /// nextAptitudeRaise stays null when field 2 is absent and is skipped on write while null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"nextAptitudeRaise", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public AptitudeRaiseProto nextAptitudeRaise
  {
    get { return _nextAptitudeRaise; }
    set { _nextAptitudeRaise = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
