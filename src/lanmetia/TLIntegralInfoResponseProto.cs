/*
 * Stores eighteen numbered protobuf-net fields as plain properties with no logic beyond storage.
 * Fields 1 to 15, 17 and 18 have the same numbers, names and types as in TLHeroInfoResponseProto,
 * while field 16 is instead a repeated list of TLIntegralRewardProto entries. Fields 1 and 2 are
 * required and always written, optional scalars and strings are omitted while they hold their
 * defaults, and the two lists are filled by appending. Unknown fields are preserved through the
 * extension object.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLIntegralInfoResponseProto")]
public class TLIntegralInfoResponseProto : global::ProtoBuf.IExtensible
{
  public TLIntegralInfoResponseProto() {}
  
  private int _result;
  private int _mainId;
  private int _score;
  private int _rank;
  private long _freeDrawTime;
  private double _currentRate;
  private double _nextRate;
  private int _nextScoreNeed;
  private int _diamondNeed;
  /// <summary>
  /// Both lists are readonly and created here, so neither property is ever null, and an absent
  /// field simply leaves its list empty.
  /// </summary>
  private readonly List<ItemProto> _rareItem = new List<ItemProto>();
  private string _currentRateDes = string.Empty;
  private string _nextRateDes = string.Empty;
  private long _coolDownDrawTime;
  private string _startTime = string.Empty;
  private string _endTime = string.Empty;
  private readonly List<TLIntegralRewardProto> _rewardInfo = new List<TLIntegralRewardProto>();
  private double _nextTenDrawDiamond;
  private int _useTitle;

  /// <summary>
  /// Required, so a result of 0 is still written, as 08 00.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  /// <summary>
  /// Optional ints use plain varints: a score of 0 is omitted entirely, 127 fits in one byte, 128
  /// takes two (80 01), and negatives take ten.
  /// </summary>
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// Carried as a varint long and not interpreted anywhere in this class.
  /// </summary>
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freeDrawTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long freeDrawTime
  {
    get { return _freeDrawTime; }
    set { _freeDrawTime = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"currentRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double currentRate
  {
    get { return _currentRate; }
    set { _currentRate = value; }
  }
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"nextRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double nextRate
  {
    get { return _nextRate; }
    set { _nextRate = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"nextScoreNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int nextScoreNeed
  {
    get { return _nextScoreNeed; }
    set { _nextScoreNeed = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"diamondNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int diamondNeed
  {
    get { return _diamondNeed; }
    set { _diamondNeed = value; }
  }
  /// <summary>
  /// Repeated: it writes one field 10 entry per ItemProto and none for an empty list. Reading into
  /// a reused instance appends rather than replaces.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, Name=@"rareItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<ItemProto> rareItem
  {
    get { return _rareItem; }
  }

  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"currentRateDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string currentRateDes
  {
    get { return _currentRateDes; }
    set { _currentRateDes = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"nextRateDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string nextRateDes
  {
    get { return _nextRateDes; }
    set { _nextRateDes = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"coolDownDrawTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long coolDownDrawTime
  {
    get { return _coolDownDrawTime; }
    set { _coolDownDrawTime = value; }
  }
  /// <summary>
  /// Initialized to empty and declared with DefaultValue(""), so an empty string is omitted on
  /// write and an absent field reads back as empty, not null.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string startTime
  {
    get { return _startTime; }
    set { _startTime = value; }
  }
  [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string endTime
  {
    get { return _endTime; }
    set { _endTime = value; }
  }
  /// <summary>
  /// Each TLIntegralRewardProto is written as its own field 16 entry with the two-byte tag 82 01,
  /// from (16 &lt;&lt; 3) | 2 = 130; entries keep the order of the list.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, Name=@"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<TLIntegralRewardProto> rewardInfo
  {
    get { return _rewardInfo; }
  }

  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"nextTenDrawDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double nextTenDrawDiamond
  {
    get { return _nextTenDrawDiamond; }
    set { _nextTenDrawDiamond = value; }
  }
  /// <summary>
  /// Field 18 has the two-byte tag 90 01, from (18 &lt;&lt; 3) | 0 = 144, and a useTitle of 0 is
  /// not written at all.
  /// </summary>
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"useTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int useTitle
  {
    get { return _useTitle; }
    set { _useTitle = value; }
  }
  /// <summary>
  /// Null until the serializer needs to keep an unknown field; the explicit IExtensible method
  /// below creates it on demand.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
