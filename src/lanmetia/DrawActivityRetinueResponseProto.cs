/*
 * Carries a required result code, an ItemProto list and optional score, rank, timing, rate, cost
 * and text values as a protobuf-net message of fourteen fields, each a stored property with no
 * behaviour. Only field 1 is always written, and the other scalar and string fields are omitted
 * while they hold their defaults. Unknown field numbers read from the wire are preserved through
 * the extension object and re-emitted on the next write.
 */
namespace lanmetia;

using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::ProtoBuf;

[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DrawActivityRetinueResponseProto")]
public class DrawActivityRetinueResponseProto : global::ProtoBuf.IExtensible
{
  public DrawActivityRetinueResponseProto() {}
  
  private int _result;
  private int _type;
  private int _diamond;
  /// <summary>
  /// Readonly and created up front, so item is never null. The property has no setter, and the
  /// serializer fills this same list by adding elements.
  /// </summary>
  private readonly List<ItemProto> _item = new List<ItemProto>();
  private int _score;
  private int _rank;
  private long _freeDrawTime;
  private double _currentRate;
  private double _nextRate;
  private int _nextScoreNeed;
  private int _diamondNeed;
  private string _currentRateDes = string.Empty;
  private string _nextRateDes = string.Empty;
  private double _nextTenDrawDiamond;
  [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  public int result
  {
    get { return _result; }
    set { _result = value; }
  }
  /// <summary>
  /// Numbering differs from ActivityRetinueResponseProto, where score is field 3 rather than 5, so
  /// the bytes of one message read as the other would land values in the wrong properties.
  /// </summary>
  [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int type
  {
    get { return _type; }
    set { _type = value; }
  }
  [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int diamond
  {
    get { return _diamond; }
    set { _diamond = value; }
  }
  /// <summary>
  /// A repeated message field: each element is written as its own field 4 entry, and an empty list
  /// writes nothing. Reading into an instance that already holds items appends to them instead of
  /// replacing them, so clear the list before reusing an object.
  /// </summary>
  [global::ProtoBuf.ProtoMember(4, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
  public List<ItemProto> item
  {
    get { return _item; }
  }

  [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int score
  {
    get { return _score; }
    set { _score = value; }
  }
  [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int rank
  {
    get { return _rank; }
    set { _rank = value; }
  }
  /// <summary>
  /// A long in plain varint form; its meaning and unit are not defined by this class.
  /// </summary>
  [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"freeDrawTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(long))]
  public long freeDrawTime
  {
    get { return _freeDrawTime; }
    set { _freeDrawTime = value; }
  }
  [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"currentRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double currentRate
  {
    get { return _currentRate; }
    set { _currentRate = value; }
  }
  [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nextRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double nextRate
  {
    get { return _nextRate; }
    set { _nextRate = value; }
  }
  [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nextScoreNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int nextScoreNeed
  {
    get { return _nextScoreNeed; }
    set { _nextScoreNeed = value; }
  }
  [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"diamondNeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(int))]
  public int diamondNeed
  {
    get { return _diamondNeed; }
    set { _diamondNeed = value; }
  }
  [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"currentRateDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string currentRateDes
  {
    get { return _currentRateDes; }
    set { _currentRateDes = value; }
  }
  [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"nextRateDes", DataFormat = global::ProtoBuf.DataFormat.Default)]
  [global::System.ComponentModel.DefaultValue("")]
  public string nextRateDes
  {
    get { return _nextRateDes; }
    set { _nextRateDes = value; }
  }
  /// <summary>
  /// Field 14 is the highest number here, so every tag in this message fits in one byte: even with
  /// the largest wire type 5, (14 &lt;&lt; 3) | 5 = 117 is still below 128.
  /// </summary>
  [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nextTenDrawDiamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
  [global::System.ComponentModel.DefaultValue(default(double))]
  public double nextTenDrawDiamond
  {
    get { return _nextTenDrawDiamond; }
    set { _nextTenDrawDiamond = value; }
  }
  /// <summary>
  /// Stays null until the serializer asks with createIfMissing true, so instances holding no
  /// unknown fields never allocate extension storage.
  /// </summary>
  private global::ProtoBuf.IExtension extensionObject;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
}
