/*
 * Stores eighteen numbered protobuf-net fields as plain properties. Fields 1 and 2 are a result
 * code and mainId, both required and always written. The rest are optional score, rank, timing,
 * rate, cost, text and ranking values that are omitted when they equal their defaults. Field
 * numbers and types match ActivityRetinueResponseProto, except that field 2 is named mainId and
 * field 10 is a repeated ItemProto list instead of a single item. Unknown fields read from the
 * wire are kept in the extension object and written back on the next serialization.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TLHeroInfoResponseProto")]
public class TLHeroInfoResponseProto : global::ProtoBuf.IExtensible
{
  public TLHeroInfoResponseProto() {}
  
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
  /// A readonly list created up front, so rareItem is never null and the serializer appends each
  /// incoming field 10 element to it.
  /// </summary>
  private readonly List<ItemProto> _rareItem = new List<ItemProto>();
  private string _currentRateDes = string.Empty;
  private string _nextRateDes = string.Empty;
  private long _coolDownDrawTime;
  private string _startTime = string.Empty;
  private string _endTime = string.Empty;
  private ActivityRankInfoProto _rankInfo;
  private double _nextTenDrawDiamond;
  private int _useTitle;

  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// Required like result: mainId = 0 is still sent, as the two bytes 10 00 (tag (2 &lt;&lt; 3) | 0
  /// = 16 = 0x10, then varint 0).
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int mainId
  {
    get { return _mainId; }
    set { _mainId = value; }
  }
  /// <summary>
  /// A plain varint without zigzag: small positive scores stay short (100 is the single byte 64),
  /// but any negative score costs ten bytes.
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
  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"freeDrawTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long freeDrawTime
  {
    get { return _freeDrawTime; }
    set { _freeDrawTime = value; }
  }
  /// <summary>
  /// An optional double is skipped only when it equals 0.0 exactly, so a rate that is merely close
  /// to zero is still sent.
  /// </summary>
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
  /// A repeated nested message: it writes one field 10 entry per element and nothing at all for an
  /// empty list. A second read into the same instance adds to the existing elements.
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
  /// Start and end times travel as unparsed strings. When absent, they read back as empty strings
  /// from the initializers, not null.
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
  /// With DefaultValue(null), a null rankInfo is not written, and an absent field 16 leaves the
  /// property null, so callers must check it before use.
  /// </summary>
  [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public ActivityRankInfoProto rankInfo
  {
    get { return _rankInfo; }
    set { _rankInfo = value; }
  }
  [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"nextTenDrawDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double nextTenDrawDiamond
  {
    get { return _nextTenDrawDiamond; }
    set { _nextTenDrawDiamond = value; }
  }
  /// <summary>
  /// Field 18 needs a two-byte tag: (18 &lt;&lt; 3) | 0 = 144, written as the varint bytes 90 01.
  /// </summary>
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"useTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int useTitle
  {
    get { return _useTitle; }
    set { _useTitle = value; }
  }
  /// <summary>
  /// Holds field numbers this contract does not declare; it is created lazily through the explicit
  /// IExtensible method below.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
