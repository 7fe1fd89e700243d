/*
 * Carries eight integer stats as one protobuf-net message, mapping each property to a fixed field
 * number from 1 to 8. All eight fields are optional with a default of zero, so a zero value is
 * left off the wire and a missing field reads back as zero. Fields this class does not map are
 * kept in the extension object, so reading and rewriting the message passes them through.
 */
namespace lanmetia
{
/// <summary>
///合成属性
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"AlchemyAttributeProto")]
[global::System.Serializable]
public partial class AlchemyAttributeProto : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// Backing fields start at zero, which is both the C# default and the declared protobuf default,
  /// so after a round trip an unset stat and a stat of zero cannot be told apart.
  /// </summary>
  private int _hp;
  private int _damage;
  private int _reduceDamage;
  private int _CriX;
  private int _CriDamage;
  private int _blockX;
  private int _blockDamage;
  private int _curBreakRank;
  private global::ProtoBuf.IExtension extensionObject;

  public AlchemyAttributeProto() {}
  
  /// <summary>
  /// Field 1 is written as a varint: a value of 300 becomes key byte 0x08 then 0xAC 0x02. A
  /// negative value takes the full ten varint bytes because TwosComplement is not zigzag encoding.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int hp
  {
    get { return _hp; }
    set { _hp = value; }
  }

  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int damage
  {
    get { return _damage; }
    set { _damage = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int reduceDamage
  {
    get { return _reduceDamage; }
    set { _reduceDamage = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int CriX
  {
    get { return _CriX; }
    set { _CriX = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int CriDamage
  {
    get { return _CriDamage; }
    set { _CriDamage = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int blockX
  {
    get { return _blockX; }
    set { _blockX = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int blockDamage
  {
    get { return _blockDamage; }
    set { _blockDamage = value; }
  }

  /// <summary>
  /// curBreakRank is field 8, the highest number used here, so a new member needs 9 or above to
  /// stay compatible.
  /// </summary>
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"curBreakRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int curBreakRank
  {
    get { return _curBreakRank; }
    set { _curBreakRank = value; }
  }

  /// <summary>
  /// Creates the store for unrecognised fields only when createIfMissing is true; the serializer
  /// uses it to keep and re-emit fields this class does not map.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
