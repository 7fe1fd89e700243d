/*
 * Returns a required result, an optional current GodhoodProto, and five optional integers that
 * mirror GodhoodProto's id, quality, attack, hp and recover under names ending in New. The new
 * values are flat fields here rather than a second nested GodhoodProto, so they follow the
 * optional rules: zeros are dropped on write and come back as zero.
 */
namespace lanmetia
{
/// <summary>
///请求刷新灵力装备返回
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"GodhoodRefreshResponseProto")]
[global::System.Serializable]
public partial class GodhoodRefreshResponseProto : global::ProtoBuf.IExtensible
{
  private int _result;
  private GodhoodProto _godhood;
  /// <summary>
  /// Unlike the fields of GodhoodProto, these five are optional, so a reader cannot tell a new
  /// value of 0 from one that was never sent.
  /// </summary>
  private int _idNew;
  private int _qualityNew;
  private int _attackNew;
  private int _hpNew;
  private int _recoverNew;
  private global::ProtoBuf.IExtension extensionObject;

  public GodhoodRefreshResponseProto() {}
  
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }

  /// <summary>
  /// godhood is optional and null when absent, so the New fields may arrive without it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"godhood", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public GodhoodProto godhood
  {
    get { return _godhood; }
    set { _godhood = value; }
  }

  /// <summary>
  /// Field 3 is written as a varint. For example, idNew = 1001 becomes key 0x18 then 0xE9 0x07.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"idNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int idNew
  {
    get { return _idNew; }
    set { _idNew = value; }
  }

  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"qualityNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int qualityNew
  {
    get { return _qualityNew; }
    set { _qualityNew = value; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attackNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int attackNew
  {
    get { return _attackNew; }
    set { _attackNew = value; }
  }

  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hpNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int hpNew
  {
    get { return _hpNew; }
    set { _hpNew = value; }
  }

  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"recoverNew", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int recoverNew
  {
    get { return _recoverNew; }
    set { _recoverNew = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
