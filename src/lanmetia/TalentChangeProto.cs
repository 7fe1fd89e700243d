/*
 * Holds three 64-bit values as a protobuf-net message: two optional remainders and a required
 * humanTalent.
 */
namespace lanmetia
{
/// <summary>
///天赋切换
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"TalentChangeProto")]
[global::System.Serializable]
public partial class TalentChangeProto : global::ProtoBuf.IExtensible
{
  private long _firstTabRemain;
  private long _sencondTabRemain;
  private long _humanTalent;
  private global::ProtoBuf.IExtension extensionObject;

  public TalentChangeProto() {}
  
  /// <summary>
  /// Both remainder fields are optional longs; a zero is dropped on write and reads back as zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"firstTabRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long firstTabRemain
  {
    get { return _firstTabRemain; }
    set { _firstTabRemain = value; }
  }

  /// <summary>
  /// sencondTabRemain is spelled as it stands in both the property and the Name string; only field
  /// number 2 travels on the wire.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sencondTabRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long sencondTabRemain
  {
    get { return _sencondTabRemain; }
    set { _sencondTabRemain = value; }
  }

  /// <summary>
  /// Required, so humanTalent is written even when zero; it is field 3 and the only required
  /// member.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"humanTalent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public long humanTalent
  {
    get { return _humanTalent; }
    set { _humanTalent = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
