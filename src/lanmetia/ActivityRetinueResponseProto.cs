/*
 * Carries eighteen numbered protobuf-net fields as plain properties over private backing fields,
 * with no logic beyond storage. The ProtoMember numbers, not the property names or their order,
 * fix the wire layout, so renumbering a member breaks exchange with any peer already using these
 * numbers. Fields 1 and 2 are required and always written, and every other field is skipped when
 * it equals its declared default. Field numbers this class does not declare are kept in the
 * extension object while reading and written back out on the next serialization.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ActivityRetinueResponseProto")]
public class ActivityRetinueResponseProto : global::ProtoBuf.IExtensible
{
  /// <summary>
  /// The serializer builds an instance through this parameterless constructor and then assigns only
  /// the fields present on the wire, so any absent field keeps its initializer value.
  /// </summary>
  public ActivityRetinueResponseProto() {}
  
  /// <summary>
  /// Numeric and message backing fields start at their CLR defaults, which are exactly the values
  /// the DefaultValue attributes name, so a field that was never sent and one sent with its default
  /// read back the same.
  /// </summary>
  private int _result;
  private int _tabId;
  private int _score;
  private int _rank;
  private long _freeDrawTime;
  private double _currentRate;
  private double _nextRate;
  private int _nextScoreNeed;
  private int _diamondNeed;
  private ItemProto _rareItem;
  private string _currentRateDes = string.Empty;
  private string _nextRateDes = string.Empty;
  private long _coolDownDrawTime;
  private string _startTime = string.Empty;
  private string _endTime = string.Empty;
  private ActivityRankInfoProto _rankInfo;
  private double _nextTenDrawDiamond;
  private int _useTitle;
  /// <summary>
  /// Required, so it is written even when zero: result = 0 goes out as 08 00, the tag (1 &lt;&lt;
  /// 3) | 0 = 8 followed by the varint 0, whereas an optional int holding 0 emits nothing.
  /// </summary>
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int tabId
  {
    get { return _tabId; }
    set { _tabId = value; }
  }
  /// <summary>
  /// TwosComplement means a plain varint, not zigzag: 300 takes two bytes (AC 02), but a negative
  /// value such as -1 is sign-extended to 64 bits and takes ten bytes.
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
  /// A single nested message. DefaultValue(null) keeps a null rareItem off the wire, and when field
  /// 10 is absent the property stays null, so readers must check it.
  /// </summary>
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rareItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue(null)]
  public ItemProto rareItem
  {
    get { return _rareItem; }
    set { _rareItem = value; }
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
  /// Start and end times are carried as strings and are not parsed or validated anywhere in this
  /// class.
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
  /// Fields from 16 up need a two-byte tag: field 16 as a length-delimited message has tag (16
  /// &lt;&lt; 3) | 2 = 130, written as the varint bytes 82 01.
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
  [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"useTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int useTitle
  {
    get { return _useTitle; }
    set { _useTitle = value; }
  }
  private global::ProtoBuf.IExtension extensionObject;
  /// <summary>
  /// This explicit implementation is reachable only through an IExtensible reference. Passing the
  /// field by ref lets the shared helper create the extension once and store it back on this
  /// instance when createIfMissing is true.
  /// </summary>
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
