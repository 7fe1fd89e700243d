/*
 * Holds one level's aptitude numbers as a protobuf-net message: a required level plus optional
 * current and target totals and a raise amount. Optional fields equal to zero are omitted when
 * written and read back as zero.
 */
namespace lanmetia
{
/// <summary>
///资质提升
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"AptitudeRaiseProto")]
[global::System.Serializable]
public partial class AptitudeRaiseProto : global::ProtoBuf.IExtensible
{
  private int _level;
  private int _curTotalAptitude;
  private int _tagetTotalAptitude;
  private double _raiseNum;
  private global::ProtoBuf.IExtension extensionObject;

  public AptitudeRaiseProto() {}
  
  /// <summary>
  /// Marked required, so level is written even when it is 0, unlike the three optional fields that
  /// follow.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curTotalAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int curTotalAptitude
  {
    get { return _curTotalAptitude; }
    set { _curTotalAptitude = value; }
  }

  /// <summary>
  /// The Name string is what schema-aware tools see, while the wire carries only field number 3.
  /// Renaming the C# property alone therefore does not break binary compatibility.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tagetTotalAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int tagetTotalAptitude
  {
    get { return _tagetTotalAptitude; }
    set { _tagetTotalAptitude = value; }
  }

  /// <summary>
  /// The only non-integer field here. With a declared default of 0.0, a raise of exactly zero is
  /// not written, but any nonzero value, however small, is.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"raiseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double raiseNum
  {
    get { return _raiseNum; }
    set { _raiseNum = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
