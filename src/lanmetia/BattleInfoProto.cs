/*
 * Describes one battle as a protobuf-net message: a required id plus optional begin and end times
 * held as 64-bit integers. EnterCrossServProto carries a list of these.
 */
namespace lanmetia
{
/// <summary>
///战场时间信息
/// </summary>
[global::ProtoBuf.ProtoContract(Name=@"BattleInfoProto")]
[global::System.Serializable]
public partial class BattleInfoProto : global::ProtoBuf.IExtensible
{
  private int _battleId;
  private long _beginTime;
  private long _endTime;
  private global::ProtoBuf.IExtension extensionObject;

  public BattleInfoProto() {}
  
  /// <summary>
  /// Required, so battleId is written even when zero; its field key is the single byte 0x08.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int battleId
  {
    get { return _battleId; }
    set { _battleId = value; }
  }

  /// <summary>
  /// Times are longs written as varints. A zero time is omitted and reads back as zero, so a reader
  /// cannot tell a zero time from an absent one.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long beginTime
  {
    get { return _beginTime; }
    set { _beginTime = value; }
  }

  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
  { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    
}
}
