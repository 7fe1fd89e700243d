/*
 * Bundles a player's profile for display as a protobuf-net message: a required id, optional
 * scalars, three repeated collections and two nested messages. The fields are declared out of
 * number order, with name and battlePowerBig placed beside their backing fields, but the wire
 * order follows the field numbers 1 to 17. Optional scalars equal to their defaults are omitted on
 * write, nested messages are omitted while null, and the lists are written element by element.
 * Fields the class does not map are kept in the extension object.
 */
namespace lanmetia
{
/// <summary>
///朋友详细信息
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"FriendDetailProto")]
[global::System.Serializable]
public partial class FriendDetailProto : global::ProtoBuf.IExtensible
{
  private int _id;
  /// <summary>
  /// Initialised so a fresh object returns a non-null name. A name equal to the declared default is
  /// omitted on write and reads back as that default.
  /// </summary>
  private string _name = string.Empty;
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string name
  {
    get { return _name; }
    set { _name = value; }
  }
  /// <summary>
  /// These are the remaining scalar backing fields; their properties and attributes are declared
  /// further down, after the constructor.
  /// </summary>
  private bool _isMale;
  private int _level;
  private int _reborns;
  private int _icon;
  private int _viplevel;
  private double _battlePower;
  private BaseBattleInfoProto _battleInfo;
  /// <summary>
  /// Each of the three lists is readonly and pre-created, so callers add to it rather than
  /// assigning a new list. Deserialization appends to the existing contents, so reading into an
  /// already filled object adds to what is there.
  /// </summary>
  private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
  [global::ProtoBuf.ProtoMember(10, Name=@"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
  {
    get { return _retinueFormation; }
  }
  
  private readonly global::System.Collections.Generic.List<RetinueProto> _retinues = new global::System.Collections.Generic.List<RetinueProto>();
  [global::ProtoBuf.ProtoMember(11, Name=@"retinues", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<RetinueProto> retinues
  {
    get { return _retinues; }
  }
  
  private readonly global::System.Collections.Generic.List<WeaponProto> _weapons = new global::System.Collections.Generic.List<WeaponProto>();
  [global::ProtoBuf.ProtoMember(12, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public global::System.Collections.Generic.List<WeaponProto> weapons
  {
    get { return _weapons; }
  }
  
  private long _leaveTime;
  private UnionPrivateInfoProto _unionInfo;
  private int _realmLevel;
  private string _battlePowerBig = string.Empty;
  /// <summary>
  /// Field 16 is the first field that needs a two-byte key: (16 &lt;&lt; 3) | 2 is 130, written as
  /// 0x82 0x01, while fields 1 to 15 use one byte.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"battlePowerBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string battlePowerBig
  {
    get { return _battlePowerBig; }
    set { _battlePowerBig = value; }
  }
  private int _peakArenaGrade;
  private global::ProtoBuf.IExtension extensionObject;

  public FriendDetailProto() {}
  
  /// <summary>
  /// The only required member in this class, so id is written even when zero.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int id
  {
    get { return _id; }
    set { _id = value; }
  }

  /// <summary>
  /// A bool travels as a one-byte varint; false matches the default and is omitted.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(default(bool))]
  public bool isMale
  {
    get { return _isMale; }
    set { _isMale = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int level
  {
    get { return _level; }
    set { _level = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int reborns
  {
    get { return _reborns; }
    set { _reborns = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int icon
  {
    get { return _icon; }
    set { _icon = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"viplevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int viplevel
  {
    get { return _viplevel; }
    set { _viplevel = value; }
  }

  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double battlePower
  {
    get { return _battlePower; }
    set { _battlePower = value; }
  }

  /// <summary>
  /// Nested message that stays null when the field is absent and is omitted on write while null, so
  /// readers must check it for null before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public BaseBattleInfoProto battleInfo
  {
    get { return _battleInfo; }
    set { _battleInfo = value; }
  }

  /// <summary>
  /// leaveTime is a long written as a varint; a zero is omitted and cannot be told apart from an
  /// absent value.
  /// </summary>
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long leaveTime
  {
    get { return _leaveTime; }
    set { _leaveTime = value; }
  }

  /// <summary>
  /// The same null rules as battleInfo apply to this nested message.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"unionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public UnionPrivateInfoProto unionInfo
  {
    get { return _unionInfo; }
    set { _unionInfo = value; }
  }

  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"realmLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int realmLevel
  {
    get { return _realmLevel; }
    set { _realmLevel = value; }
  }

  /// <summary>
  /// Field numbers 1 to 17 are all in use, with 16 taken by battlePowerBig above, so a new member
  /// needs 18 or higher.
  /// </summary>
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int peakArenaGrade
  {
    get { return _peakArenaGrade; }
    set { _peakArenaGrade = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
