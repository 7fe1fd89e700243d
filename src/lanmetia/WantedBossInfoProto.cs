/*
 * Describes one boss instance as a protobuf message with twenty tagged members. These include a
 * required instance id, boss, level, quality, difficulty and multiValue numbers, and hit points
 * held both as doubles and as strings. They also record who found the boss and when, who killed
 * it, and two repeated lists of AttendPlayerProto entries. Every member except instId is optional
 * and is left off the wire when it equals its default, so a reader falls back to 0, false or an
 * empty string for anything not sent. The class itself enforces no relation between curHP and
 * initHP, or between the double fields and their string twins.
 */
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
using System;

namespace lanmetia
{
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WantedBossInfoProto")]
  public class WantedBossInfoProto : global::ProtoBuf.IExtensible
  {
    private int _instId;
    private int _bossId;
    private int _level;
    private double _curHP;
    private int _finderId;
    private string _finderName = string.Empty;
    private bool _hasShared;
    private long _findTime;
    private int _quality;
    private int _difficulty;
    private int _multiValue;
    private long _escapeTime;
    private readonly List<AttendPlayerProto> _attender = new List<AttendPlayerProto>();
    private readonly List<AttendPlayerProto> _shareList = new List<AttendPlayerProto>();
    private bool _isAttacked;
    private double _initHP;
    private int _killer;
    private string _killerName = string.Empty;
    private string _curHPBig = string.Empty;
    private string _initHPBig = string.Empty;
    /// <summary>
    /// The only required member: it is written even when 0, and tag 1 identifies it for peers.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int instId
    {
      get { return _instId; }
      set { _instId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int bossId
    {
      get { return _bossId; }
      set { _bossId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int level
    {
      get { return _level; }
      set { _level = value; }
    }
    /// <summary>
    /// A double at tag 4. curHPBig at tag 19 carries a matching figure as a string and is set
    /// separately.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double curHP
    {
      get { return _curHP; }
      set { _curHP = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int finderId
    {
      get { return _finderId; }
      set { _finderId = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string finderName
    {
      get { return _finderName; }
      set { _finderName = value; }
    }
    /// <summary>
    /// False is the default and is not written, so a reader cannot tell an explicit false from an
    /// absent tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"hasShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool hasShared
    {
      get { return _hasShared; }
      set { _hasShared = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"findTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long findTime
    {
      get { return _findTime; }
      set { _findTime = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int quality
    {
      get { return _quality; }
      set { _quality = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int difficulty
    {
      get { return _difficulty; }
      set { _difficulty = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"multiValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int multiValue
    {
      get { return _multiValue; }
      set { _multiValue = value; }
    }
    /// <summary>
    /// Like findTime, a long that is omitted at 0. The class does not require it to be later than
    /// findTime.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"escapeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long escapeTime
    {
      get { return _escapeTime; }
      set { _escapeTime = value; }
    }
    /// <summary>
    /// attender and shareList both hold AttendPlayerProto entries, under tags 13 and 14. Nothing
    /// here stops one player from appearing in both lists, or twice in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(13, Name=@"attender", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AttendPlayerProto> attender
    {
      get { return _attender; }
    }

    /// <summary>
    /// Read-only like attender: decoding appends to it, and an empty list is not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, Name=@"shareList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<AttendPlayerProto> shareList
    {
      get { return _shareList; }
    }
    /// <summary>
    /// Tag 15 is this boss's own flag. Each AttendPlayerProto in the lists carries a separate
    /// isAttacked at its own tag 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isAttacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool isAttacked
    {
      get { return _isAttacked; }
      set { _isAttacked = value; }
    }
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"initHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(double))]
    public double initHP
    {
      get { return _initHP; }
      set { _initHP = value; }
    }
    /// <summary>
    /// An int id. killerName at tag 18 is sent on its own, so a reader may get one without the
    /// other.
    /// </summary>
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"killer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int killer
    {
      get { return _killer; }
      set { _killer = value; }
    }
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string killerName
    {
      get { return _killerName; }
      set { _killerName = value; }
    }
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"curHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string curHPBig
    {
      get { return _curHPBig; }
      set { _curHPBig = value; }
    }
    /// <summary>
    /// Pairs with initHP at tag 16 the way curHPBig pairs with curHP. Both string twins are
    /// optional and are left off when empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"initHPBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string initHPBig
    {
      get { return _initHPBig; }
      set { _initHPBig = value; }
    }
    /// <summary>
    /// Keeps any tag not mapped above, so unknown members survive a decode and re-encode.
    /// </summary>
    private IExtension extensionObject;
    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    {
        return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
}
