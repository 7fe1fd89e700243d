#pragma warning disable 1591, 0612
#region Designer generated code

using System;
using System.Collections.Generic;
using ProtoBuf;
using pb = global::ProtoBuf;
using scg = global::System.Collections.Generic;
namespace lanmetia {
  
  #region Messages

  /// <summary>
  /// Wraps an optional PeakProto together with a single integer grade; both fields are optional on
  /// the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ExtraProto")]
  public class ExtraProto : pb::IExtensible {
    /// <summary>
    /// Starts as null and stays null after reading a message that has no field 1, so readers must
    /// null-check peak before touching formation.
    /// </summary>
    private lanmetia.PeakProto _peak;
    private int _peakArenaGrade = default(int);
    private pb::IExtension extensionObject;

    /// <summary>
    /// A null peak is not written at all; a set one is written as a length-prefixed embedded
    /// message under key byte 0x0A (field 1, wire type 2).
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"peak", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public lanmetia.PeakProto peak {
      get { return _peak; }
      set { _peak = value; }
    }

    /// <summary>
    /// TwosComplement means a plain varint: 5 is written as 0x10 0x05, while a negative value
    /// always takes ten bytes. Because the default is 0, a zero grade is left out entirely and
    /// reads back as 0, so zero and absent cannot be told apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int peakArenaGrade {
      get { return _peakArenaGrade; }
      set { _peakArenaGrade = value; }
    }

    /// <summary>
    /// Returns the per-instance store that the serializer uses for fields whose tag numbers this
    /// class does not declare. The store is created lazily, only when createIfMissing is true, so
    /// unknown data from a newer sender can survive a read followed by a write of the same
    /// instance.
    /// </summary>
    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds only a repeated list of IntIntProto pairs; it has no scalar fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PeakProto")]
  public class PeakProto : pb::IExtensible {
    /// <summary>
    /// The list is created once and has no setter, so callers change it with Clear/Add. It is never
    /// null, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<global::lanmetia.IntIntProto> _formation = new global::System.Collections.Generic.List<global::lanmetia.IntIntProto>();
    private pb::IExtension extensionObject;

    /// <summary>
    /// Without IsPacked, each element is written as its own length-prefixed entry under field 1.
    /// Deserializing into an instance that already has entries appends to them rather than
    /// replacing them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"formation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.IntIntProto> formation {
      get { return _formation; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Pairs one realm level with a repeated list of per-rule details.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RulesProto")]
  public class RulesProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<global::lanmetia.RulesIdProto> _detail = new global::System.Collections.Generic.List<global::lanmetia.RulesIdProto>();
    private int _realmLevel = default(int);
    private pb::IExtension extensionObject;

    /// <summary>
    /// Wire identity comes from the tag numbers, not from the order in which fields are declared.
    /// Renumbering a tag breaks compatibility with peers that still use the old number.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"realmLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int realmLevel {
      get { return _realmLevel; }
      set { _realmLevel = value; }
    }

    /// <summary>
    /// Each RulesIdProto is a separate embedded message, and the list keeps the order in which
    /// entries arrived.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.RulesIdProto> detail {
      get { return _detail; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Describes one rule: its id and level (both required), a status, and two independent lists of
  /// talent ids. The class keeps no relation between the two lists.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RulesIdProto")]
  public class RulesIdProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _talentIds = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _ownedTalentIds = new global::System.Collections.Generic.List<int>();
    private int _rule;
    private int _level;
    private int _status;
    private pb::IExtension extensionObject;

    /// <summary>
    /// IsRequired makes the serializer write the value even when it is 0, so rule 0 goes out as
    /// 0x08 0x00 instead of being omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rule {
      get { return _rule; }
      set { _rule = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// The list is unpacked, so {3, 7} is written as 0x18 0x03 0x18 0x07, with one key per element
    /// under field 3.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"talentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> talentIds {
      get { return _talentIds; }
    }

    /// <summary>
    /// Optional with default 0: a status of 0 is not written and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status {
      get { return _status; }
      set { _status = value; }
    }

    /// <summary>
    /// Uses field 5, the highest tag here, although it is declared alongside talentIds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"ownedTalentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ownedTalentIds {
      get { return _ownedTalentIds; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Asks for one rule to level up, naming the rule and a manner value; the class attaches no
  /// meaning to either number.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuleUpLevelRequestProto")]
  public class RuleUpLevelRequestProto : pb::IExtensible {
    private int _rule;
    private int _manner;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rule {
      get { return _rule; }
      set { _rule = value; }
    }

    /// <summary>
    /// Required, so the manner is sent even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int manner {
      get { return _manner; }
      set { _manner = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Echoes rule and manner from the request and adds a result code. It also carries level, status
  /// and both talent lists, but under tags shifted from RulesIdProto (talentIds 5 instead of 3,
  /// status 6 instead of 4, ownedTalentIds 7 instead of 5). Values must therefore be copied by
  /// property name, never by tag.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RuleUpLevelResponseProto")]
  public class RuleUpLevelResponseProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _talentIds = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<int> _ownedTalentIds = new global::System.Collections.Generic.List<int>();
    private int _result;
    private int _rule;
    private int _manner;
    private int _level = default(int);
    private int _status = default(int);
    private pb::IExtension extensionObject;

    /// <summary>
    /// Required, so a result of 0 is always present on the wire rather than inferred from absence.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rule", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rule {
      get { return _rule; }
      set { _rule = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int manner {
      get { return _manner; }
      set { _manner = value; }
    }

    /// <summary>
    /// Optional, unlike the required level in RulesIdProto. A reply with level 0 omits the field,
    /// and the reader sees 0 either way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    /// <summary>
    /// Unpacked under field 5, so each element gets key byte 0x28: {3, 7} is written as 0x28 0x03
    /// 0x28 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"talentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> talentIds {
      get { return _talentIds; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int status {
      get { return _status; }
      set { _status = value; }
    }

    [global::ProtoBuf.ProtoMember(7, Name=@"ownedTalentIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> ownedTalentIds {
      get { return _ownedTalentIds; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Carries only a required result and an optional new level. A level of 0 is not sent, so the
  /// reader gets 0 whether or not the sender set it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RealmUpLevelResponseProto")]
  public class RealmUpLevelResponseProto : pb::IExtensible {
    private int _result;
    private int _level = default(int);
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Bundles union-related scalars, a list of ids and a list of per-type purchase counts into one
  /// message. Every scalar field is optional with a zero or false default, so a freshly constructed
  /// instance serializes to an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionInfoProto")]
  public class UnionInfoProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _unionApplyId = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<global::lanmetia.ShopBuyNumProto> _shopBuyNum = new global::System.Collections.Generic.List<global::lanmetia.ShopBuyNumProto>();
    private int _unionGold = default(int);
    private int _unionId = default(int);
    /// <summary>
    /// A 64-bit varint, so values beyond the int range still fit. Only 0 is skipped on write.
    /// </summary>
    private long _lastQuitTime = default(long);
    private int _bossChallengeTime = default(int);
    private bool _bossBoxHited = default(bool);
    private bool _bossUnionGold = default(bool);
    private bool _hasDonated = default(bool);
    private int _joinTimes = default(int);
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unionGold {
      get { return _unionGold; }
      set { _unionGold = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unionId {
      get { return _unionId; }
      set { _unionId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastQuitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastQuitTime {
      get { return _lastQuitTime; }
      set { _lastQuitTime = value; }
    }

    /// <summary>
    /// Repeated plain ints under field 4, written one key per element. An empty list is not
    /// distinguishable from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"unionApplyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> unionApplyId {
      get { return _unionApplyId; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossChallengeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossChallengeTime {
      get { return _bossChallengeTime; }
      set { _bossChallengeTime = value; }
    }

    /// <summary>
    /// Bools use the default varint format, one byte 0x01 for true. False matches the default and
    /// is left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bossBoxHited", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bossBoxHited {
      get { return _bossBoxHited; }
      set { _bossBoxHited = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossUnionGold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool bossUnionGold {
      get { return _bossUnionGold; }
      set { _bossUnionGold = value; }
    }

    /// <summary>
    /// Each ShopBuyNumProto is a separate embedded message under field 8, and entries are appended
    /// on merge.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"shopBuyNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.ShopBuyNumProto> shopBuyNum {
      get { return _shopBuyNum; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"hasDonated", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool hasDonated {
      get { return _hasDonated; }
      set { _hasDonated = value; }
    }

    /// <summary>
    /// Uses tag 10, which needs a key byte of 0x50 (10 &lt;&lt; 3); any tag up to 15 still fits in
    /// one key byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"joinTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int joinTimes {
      get { return _joinTimes; }
      set { _joinTimes = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Groups IntIntProto pairs under a required integer type, so a type of 0 is still written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ShopBuyNumProto")]
  public class ShopBuyNumProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<global::lanmetia.IntIntProto> _intInt = new global::System.Collections.Generic.List<global::lanmetia.IntIntProto>();
    private int _type;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Entries are appended in arrival order, and nothing here stops two pairs from sharing the
    /// same first value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"intInt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.IntIntProto> intInt {
      get { return _intInt; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds only a repeated list of IntBoolProto entries under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LockInfoProto")]
  public class LockInfoProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<global::lanmetia.IntBoolProto> _functions = new global::System.Collections.Generic.List<global::lanmetia.IntBoolProto>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"functions", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.IntBoolProto> functions {
      get { return _functions; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Wraps a repeated list of VipMonthDetailProto entries; an empty list serializes to nothing.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipMonthProto")]
  public class VipMonthProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<global::lanmetia.VipMonthDetailProto> _detail = new global::System.Collections.Generic.List<global::lanmetia.VipMonthDetailProto>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.VipMonthDetailProto> detail {
      get { return _detail; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One entry keyed by a required id, with two 64-bit values and a flag that are all optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"VipMonthDetailProto")]
  public class VipMonthDetailProto : pb::IExtensible {
    private int _id;
    private long _vipLastDate = default(long);
    private long _lastRewardDate = default(long);
    private bool _getFirst = default(bool);
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    /// <summary>
    /// Both long fields are skipped on write when they are 0 and read back as 0 when absent, so 0
    /// doubles as the unset marker.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vipLastDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long vipLastDate {
      get { return _vipLastDate; }
      set { _vipLastDate = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastRewardDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long lastRewardDate {
      get { return _lastRewardDate; }
      set { _lastRewardDate = value; }
    }

    /// <summary>
    /// False is the default and is omitted; only true costs two bytes on the wire (key 0x20, value
    /// 0x01).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"getFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool getFirst {
      get { return _getFirst; }
      set { _getFirst = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Top of the boss data tree: a list of BossInfoDetailProto, each of which holds stage details,
  /// which in turn hold drop entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoProto")]
  public class BossInfoProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<global::lanmetia.BossInfoDetailProto> _detail = new global::System.Collections.Generic.List<global::lanmetia.BossInfoDetailProto>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.BossInfoDetailProto> detail {
      get { return _detail; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Identified by the required rankId and bigStageId pair, and carries a list of ints plus the
  /// small-stage details under it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossInfoDetailProto")]
  public class BossInfoDetailProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _sentLevels = new global::System.Collections.Generic.List<int>();
    private readonly global::System.Collections.Generic.List<global::lanmetia.BossSmallStageDetailProto> _detail = new global::System.Collections.Generic.List<global::lanmetia.BossSmallStageDetailProto>();
    private int _rankId;
    private int _bigStageId;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankId {
      get { return _rankId; }
      set { _rankId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bigStageId {
      get { return _bigStageId; }
      set { _bigStageId = value; }
    }

    /// <summary>
    /// A plain list of ints under field 3, not packed. Duplicates are kept as sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"sentLevels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> sentLevels {
      get { return _sentLevels; }
    }

    /// <summary>
    /// Reuses the name detail but holds BossSmallStageDetailProto entries, a different type from
    /// BossInfoProto.detail.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.BossSmallStageDetailProto> detail {
      get { return _detail; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One stage, keyed by a required stageId, with three optional counters and a list of drop
  /// entries. Counters at 0 are not written.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossSmallStageDetailProto")]
  public class BossSmallStageDetailProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<global::lanmetia.BossSmallStageSpecitalDropProto> _specialDrop = new global::System.Collections.Generic.List<global::lanmetia.BossSmallStageSpecitalDropProto>();
    private int _stageId;
    private int _times = default(int);
    private int _star = default(int);
    private int _buyTimes = default(int);
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int stageId {
      get { return _stageId; }
      set { _stageId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int times {
      get { return _times; }
      set { _times = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int star {
      get { return _star; }
      set { _star = value; }
    }

    /// <summary>
    /// Optional int with default 0, so a buyTimes of 0 is indistinguishable from one the sender
    /// never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyTimes {
      get { return _buyTimes; }
      set { _buyTimes = value; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"specialDrop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<global::lanmetia.BossSmallStageSpecitalDropProto> specialDrop {
      get { return _specialDrop; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// One drop entry: itemId and mustDrop are required, while type is optional and omitted when 0.
  /// mustDrop is an int rather than a bool, so it can hold values other than 0 and 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossSmallStageSpecitalDropProto")]
  public class BossSmallStageSpecitalDropProto : pb::IExtensible {
    private int _itemId;
    private int _mustDrop;
    private int _type = default(int);
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mustDrop", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mustDrop {
      get { return _mustDrop; }
      set { _mustDrop = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Names a reward target by the same rankId and bigStageId pair used in BossInfoDetailProto, plus
  /// a level. All three are required, so zeros are sent explicitly.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossAchievementGetRewardRequestProto")]
  public class BossAchievementGetRewardRequestProto : pb::IExtensible {
    private int _rankId;
    private int _bigStageId;
    private int _level;
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankId {
      get { return _rankId; }
      set { _rankId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bigStageId {
      get { return _bigStageId; }
      set { _bigStageId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Only result is required. The echoed rankId, bigStageId and level are optional, so a reply
  /// echoing 0 leaves them out and the reader sees 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossAchievementGetRewardResponseProto")]
  public class BossAchievementGetRewardResponseProto : pb::IExtensible {
    private int _result;
    private int _rankId = default(int);
    private int _bigStageId = default(int);
    private int _level = default(int);
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rankId {
      get { return _rankId; }
      set { _rankId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bigStageId {
      get { return _bigStageId; }
      set { _bigStageId = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }

  /// <summary>
  /// Holds a single repeated list of ints named id under field 1, written one key per element. An
  /// instance with no ids serializes to an empty message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BeginnerProto")]
  public class BeginnerProto : pb::IExtensible {
    private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
    private pb::IExtension extensionObject;

    [global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> id {
      get { return _id; }
    }

    pb::IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing) {
      return pb::Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
  }
  
  #endregion
  
}

#pragma warning restore 1591, 0612
#endregion
