/*
 * Groups a list of GodhoodProto entries with an optional retinue id as a protobuf-net message.
 */
namespace lanmetia
{
/// <summary>
///------------------灵主之力---------
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"GodhoodsProto")]
[global::System.Serializable]
public partial class GodhoodsProto : global::ProtoBuf.IExtensible
{
  private int _retinueId;
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// Readonly and pre-created. Entries are written as separate field 1 records and appended on
  /// read, so an empty list emits nothing.
  /// </summary>
  private readonly global::System.Collections.Generic.List<GodhoodProto> _godhoods = new global::System.Collections.Generic.List<GodhoodProto>();

  public GodhoodsProto() {}

  [global::ProtoBuf.ProtoMember(1, Name=@"godhoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<GodhoodProto> godhoods
  {
    get { return _godhoods; }
  }

  /// <summary>
  /// retinueId is field 2 even though it is declared after the list; a zero id is omitted and reads
  /// back as zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int retinueId
  {
    get { return _retinueId; }
    set { _retinueId = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
