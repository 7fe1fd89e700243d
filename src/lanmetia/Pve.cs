/*
 * Defines protobuf-net message classes that carry land, boss, treasure, transfer, mission and PVE
 * session data between endpoints; none of them holds logic beyond storing values. Each property is
 * bound to a numeric tag, and only these tags go on the wire; the Name values label the fields but
 * are never encoded. Nested messages form a tree: LandProto reaches bosses, stationed units,
 * treasures, transfers and missions, and EnterPlanesPVEProto, PVEMoveResponseProto and
 * PVESynchronizeMapResponseProto wrap these pieces for whole exchanges. Every class also keeps an
 * extension store, so fields it does not declare survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace lanmetia {
  /// <summary>
  /// One land entry, which is also the landInfo payload of PVEMoveResponseProto; every field except
  /// id is optional, and nested parts stay null unless set or received.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LandProto")]
  public class LandProto : global::ProtoBuf.IExtensible {
    private int _id;
    /// <summary>
    /// IsRequired makes id be written even when it is 0; with TwosComplement it is a varint, so id
    /// = 150 encodes as key 0x08 followed by 0x96 0x01, while a negative id always takes ten value
    /// bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _landType;
    /// <summary>
    /// Optional ints carry DefaultValue(0), so protobuf-net skips writing them when they hold 0; a
    /// reader then leaves the field at 0, so an explicit zero and an absent field cannot be told
    /// apart.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"landType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int landType {
      get { return _landType; }
      set { _landType = value; }
    }
    private int _buildingType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingType {
      get { return _buildingType; }
      set { _buildingType = value; }
    }
    private int _ownerId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ownerId {
      get { return _ownerId; }
      set { _ownerId = value; }
    }
    /// <summary>
    /// Starts as string.Empty to match DefaultValue(""), so a fresh instance writes nothing for
    /// ownerName; a non-empty value is written as length-prefixed UTF-8.
    /// </summary>
    private string _ownerName = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ownerName {
      get { return _ownerName; }
      set { _ownerName = value; }
    }
    /// <summary>
    /// Stays null when the field is absent from the input, so readers must null-check monsterInfo
    /// and the other nested messages below before using them.
    /// </summary>
    private LandBossProto _monsterInfo = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"monsterInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LandBossProto monsterInfo {
      get { return _monsterInfo; }
      set { _monsterInfo = value; }
    }
    /// <summary>
    /// When set, even to an empty StationedProto, the parent writes the tag with a zero length, so
    /// the reader gets a non-null object; leaving it null omits the field entirely.
    /// </summary>
    private StationedProto _stationed = null;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"stationed", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public StationedProto stationed {
      get { return _stationed; }
      set { _stationed = value; }
    }
    /// <summary>
    /// A single treasure, while treasureLib and treasureCave hold one and two levels of lists of
    /// the same TreasureProto type.
    /// </summary>
    private TreasureProto _treasure = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"treasure", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TreasureProto treasure {
      get { return _treasure; }
      set { _treasure = value; }
    }
    private TreasureLibProto _treasureLib = null;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"treasureLib", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TreasureLibProto treasureLib {
      get { return _treasureLib; }
      set { _treasureLib = value; }
    }
    /// <summary>
    /// A cave is a list of TreasureLibProto, each a list of TreasureProto, so the full treasure set
    /// of a cave sits two lists deep.
    /// </summary>
    private TreasureCaveProto _treasureCave = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"treasureCave", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TreasureCaveProto treasureCave {
      get { return _treasureCave; }
      set { _treasureCave = value; }
    }
    private TransferProto _transfer = null;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"transfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public TransferProto transfer {
      get { return _transfer; }
      set { _transfer = value; }
    }
    /// <summary>
    /// MissionProto carries two item lists; it stays null unless a mission is set or received.
    /// </summary>
    private MissionProto _mission = null;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"mission", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public MissionProto mission {
      get { return _mission; }
      set { _mission = value; }
    }
    private int _occupy;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"occupy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int occupy {
      get { return _occupy; }
      set { _occupy = value; }
    }
    /// <summary>
    /// Repeated fields have no setter and are never null; decoded values are added to this existing
    /// list. Without IsPacked each element is written on its own, so [5, 7] becomes 0x70 0x05 0x70
    /// 0x07, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _attackGuildId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(14, Name=@"attackGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> attackGuildId {
      get { return _attackGuildId; }
    }
  
    /// <summary>
    /// Written and read exactly like attackGuildId, using tag 15 in place of 14.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _defendGuildId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(15, Name=@"defendGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> defendGuildId {
      get { return _defendGuildId; }
    }
  
    private readonly global::System.Collections.Generic.List<int> _functionId = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// Tag 16 is the first tag whose field key no longer fits in one byte: 16 shifted left by three
    /// gives 128, so each element costs a two-byte key 0x80 0x01 plus its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, Name=@"functionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> functionId {
      get { return _functionId; }
    }
  
    /// <summary>
    /// Holds fields whose tags this class does not declare; it stays null until protobuf-net asks
    /// for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit IExtensible implementation that hands protobuf-net the store, creating it on demand
    /// through the ref field, so unknown fields read in are written back out again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Boss state reused in three places: monsterInfo of LandProto, bossInfo of WildBuildingProto and
  /// bossInfo of PVEMoveResponseProto.
  /// </summary>
  [Serializable, ProtoContract(Name=@"LandBossProto")]
  public class LandBossProto : global::ProtoBuf.IExtensible {
    private int _bossId;
    /// <summary>
    /// Required like LandProto.id, so bossId is always encoded, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossId {
      get { return _bossId; }
      set { _bossId = value; }
    }
    private int _type;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private int _level;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int level {
      get { return _level; }
      set { _level = value; }
    }
    private long _curHP;
    /// <summary>
    /// A 64-bit field; as a TwosComplement varint a positive value needs up to ten bytes and 0 is
    /// not written at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long curHP {
      get { return _curHP; }
      set { _curHP = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Stationed data for a land: a repeated id list plus two optional ints that are dropped from the
  /// output when they are 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"StationedProto")]
  public class StationedProto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Ids are written one element at a time under tag 1; the list is never null and may be empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> id {
      get { return _id; }
    }
  
    private int _allAptitude;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"allAptitude", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int allAptitude {
      get { return _allAptitude; }
      set { _allAptitude = value; }
    }
    private int _ownProfit;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ownProfit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ownProfit {
      get { return _ownProfit; }
      set { _ownProfit = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One treasure record; the same type appears alone in LandProto.treasure and in lists inside
  /// TreasureLibProto and TreasureCaveProto.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TreasureProto")]
  public class TreasureProto : global::ProtoBuf.IExtensible {
    private int _id;
    /// <summary>
    /// Required, so id is always on the wire; every other field of this class is optional.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _ownerId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ownerId {
      get { return _ownerId; }
      set { _ownerId = value; }
    }
    /// <summary>
    /// ownerName and belongName both start as string.Empty and are written only when non-empty.
    /// </summary>
    private string _ownerName = string.Empty;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ownerName {
      get { return _ownerName; }
      set { _ownerName = value; }
    }
    private int _belongId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"belongId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int belongId {
      get { return _belongId; }
      set { _belongId = value; }
    }
    private string _belongName = string.Empty;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"belongName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string belongName {
      get { return _belongName; }
      set { _belongName = value; }
    }
    private long _beginCollectTime;
    /// <summary>
    /// The unit and epoch of beginCollectTime and openTime are not defined here; both are stored as
    /// 64-bit signed values, and 0 is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"beginCollectTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long beginCollectTime {
      get { return _beginCollectTime; }
      set { _beginCollectTime = value; }
    }
    private long _openTime;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"openTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long openTime {
      get { return _openTime; }
      set { _openTime = value; }
    }
    private int _playerReborns;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"playerReborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int playerReborns {
      get { return _playerReborns; }
      set { _playerReborns = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Only a list of TreasureProto; an instance with no treasures encodes to zero bytes, yet a
  /// parent that holds it still marks it present.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TreasureLibProto")]
  public class TreasureLibProto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Each TreasureProto in the list is written as its own length-prefixed entry under tag 1.
    /// </summary>
    private readonly global::System.Collections.Generic.List<TreasureProto> _treasures = new global::System.Collections.Generic.List<TreasureProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"treasures", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TreasureProto> treasures {
      get { return _treasures; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Only a list of TreasureLibProto, which makes the two-level nesting described at
  /// LandProto.treasureCave.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TreasureCaveProto")]
  public class TreasureCaveProto : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<TreasureLibProto> _treasureLibs = new global::System.Collections.Generic.List<TreasureLibProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"treasureLibs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TreasureLibProto> treasureLibs {
      get { return _treasureLibs; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Both fields are optional, so a TransferProto left at 0 and "" is sent by its parent as just
  /// the key 0x5A (tag 11, length-delimited) and a zero length, two bytes in all.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TransferProto")]
  public class TransferProto : global::ProtoBuf.IExtensible {
    private int _occupyGuildId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"occupyGuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int occupyGuildId {
      get { return _occupyGuildId; }
      set { _occupyGuildId = value; }
    }
    private string _occupyGuildName = string.Empty;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"occupyGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string occupyGuildName {
      get { return _occupyGuildName; }
      set { _occupyGuildName = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Not referenced by any other class in this file; it pairs a required durability with an
  /// optional boss and optional guild and time fields.
  /// </summary>
  [Serializable, ProtoContract(Name=@"WildBuildingProto")]
  public class WildBuildingProto : global::ProtoBuf.IExtensible {
    private int _durability;
    /// <summary>
    /// Required, so durability is written even at 0, unlike guildId and the time fields below.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"durability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int durability {
      get { return _durability; }
      set { _durability = value; }
    }
    private LandBossProto _bossInfo = null;
    /// <summary>
    /// Same LandBossProto type as LandProto.monsterInfo; it stays null when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LandBossProto bossInfo {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    private int _guildId;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildId {
      get { return _guildId; }
      set { _guildId = value; }
    }
    private string _guildName = string.Empty;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName {
      get { return _guildName; }
      set { _guildName = value; }
    }
    private long _occupyBeginTime;
    /// <summary>
    /// 64-bit like the other time fields here; its unit is not defined in this file, and 0 is
    /// omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"occupyBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long occupyBeginTime {
      get { return _occupyBeginTime; }
      set { _occupyBeginTime = value; }
    }
    private long _competedTime;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"competedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long competedTime {
      get { return _competedTime; }
      set { _competedTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Two parallel lists of PlanesItemProto; they share the element type but use tags 1 and 2, so
  /// their contents never mix on decode.
  /// </summary>
  [Serializable, ProtoContract(Name=@"MissionProto")]
  public class MissionProto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Never null; decoded entries are added to this list, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<PlanesItemProto> _needStuff = new global::System.Collections.Generic.List<PlanesItemProto>();
    [global::ProtoBuf.ProtoMember(1, Name=@"needStuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlanesItemProto> needStuff {
      get { return _needStuff; }
    }
  
    private readonly global::System.Collections.Generic.List<PlanesItemProto> _commitStuff = new global::System.Collections.Generic.List<PlanesItemProto>();
    [global::ProtoBuf.ProtoMember(2, Name=@"commitStuff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlanesItemProto> commitStuff {
      get { return _commitStuff; }
    }
  
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Tags 3 to 5 are declared before tags 1 and 2; protobuf-net matches fields by tag, so
  /// declaration order does not change what a reader expects.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PlanesPVEInfoProto")]
  public class PlanesPVEInfoProto : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<DiscoveredProto> _discoveredInfo = new global::System.Collections.Generic.List<DiscoveredProto>();
    /// <summary>
    /// Uses the same DiscoveredProto as PVESynchronizeMapResponseProto.discoveredInfo, but there it
    /// has tag 8 and here tag 3, so a list cannot be copied byte-for-byte between the two messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"discoveredInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DiscoveredProto> discoveredInfo {
      get { return _discoveredInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<PlayerStationInfoProto> _stationInfo = new global::System.Collections.Generic.List<PlayerStationInfoProto>();
    [global::ProtoBuf.ProtoMember(4, Name=@"stationInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<PlayerStationInfoProto> stationInfo {
      get { return _stationInfo; }
    }
  
    private readonly global::System.Collections.Generic.List<TransferInfoProto> _transferList = new global::System.Collections.Generic.List<TransferInfoProto>();
    [global::ProtoBuf.ProtoMember(5, Name=@"transferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<TransferInfoProto> transferList {
      get { return _transferList; }
    }
  
    private int _landId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"landId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int landId {
      get { return _landId; }
      set { _landId = value; }
    }
    private int _SP;
    /// <summary>
    /// Serialized under the wire name "SP"; it is an optional int omitted when 0, in the same way
    /// as PVEMoveResponseProto.sp.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"SP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int SP {
      get { return _SP; }
      set { _SP = value; }
    }
    private bool _isCollecting;
    /// <summary>
    /// With the Default format a bool is a varint 0 or 1; false equals the DefaultValue and is
    /// therefore not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isCollecting", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCollecting {
      get { return _isCollecting; }
      set { _isCollecting = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Required discoveredId plus two optional ints that mirror LandProto.landType and buildingType,
  /// down to the same tags 2 and 3.
  /// </summary>
  [Serializable, ProtoContract(Name=@"DiscoveredProto")]
  public class DiscoveredProto : global::ProtoBuf.IExtensible {
    private int _discoveredId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"discoveredId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int discoveredId {
      get { return _discoveredId; }
      set { _discoveredId = value; }
    }
    private int _landType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"landType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int landType {
      get { return _landType; }
      set { _landType = value; }
    }
    private int _buildingType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buildingType {
      get { return _buildingType; }
      set { _buildingType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// One transfer option: a required id, an optional consume amount and a flag with a reason code;
  /// false and 0 are omitted, so a reader sees those defaults when they are absent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"TransferInfoProto")]
  public class TransferInfoProto : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    private int _consume;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int consume {
      get { return _consume; }
      set { _consume = value; }
    }
    private bool _canTransfer;
    /// <summary>
    /// A bool under the Default format, written as 0 or 1 only when it is true.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"canTransfer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool canTransfer {
      get { return _canTransfer; }
      set { _canTransfer = value; }
    }
    private int _cannotTransferReason;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cannotTransferReason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int cannotTransferReason {
      get { return _cannotTransferReason; }
      set { _cannotTransferReason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Combines the base PVE info with optional map data; planesMapsInfo stays null when absent.
  /// </summary>
  [Serializable, ProtoContract(Name=@"EnterPlanesPVEProto")]
  public class EnterPlanesPVEProto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// No initializer, so a new instance holds null here until baseInfo is assigned or read, even
    /// though the member is marked required.
    /// </summary>
    private PlanesPVEInfoProto _baseInfo;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public PlanesPVEInfoProto baseInfo {
      get { return _baseInfo; }
      set { _baseInfo = value; }
    }
    private PlanesMapsProto _planesMapsInfo = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"planesMapsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public PlanesMapsProto planesMapsInfo {
      get { return _planesMapsInfo; }
      set { _planesMapsInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Pairs a required result code with optional sp, land and boss data; the nested parts stay null
  /// unless present.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PVEMoveResponseProto")]
  public class PVEMoveResponseProto : global::ProtoBuf.IExtensible {
    private int _result;
    /// <summary>
    /// Required, so result is written even when it is 0, which keeps a zero result visible on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    private int _sp;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sp {
      get { return _sp; }
      set { _sp = value; }
    }
    private LandProto _landInfo = null;
    /// <summary>
    /// Reuses LandProto, so the whole land tree, with its boss, treasure and mission parts, can
    /// travel inside this response.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"landInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LandProto landInfo {
      get { return _landInfo; }
      set { _landInfo = value; }
    }
    private LandBossProto _bossInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public LandBossProto bossInfo {
      get { return _bossInfo; }
      set { _bossInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// A required result with six optional counters and a discovered list; the counters are plain
  /// ints omitted at 0, so an absent counter reads as 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"PVESynchronizeMapResponseProto")]
  public class PVESynchronizeMapResponseProto : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<DiscoveredProto> _discoveredInfo = new global::System.Collections.Generic.List<DiscoveredProto>();
    /// <summary>
    /// Tag 8 comes after the seven scalar tags even though the list is declared first; the tag
    /// alone decides which field a value fills.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"discoveredInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<DiscoveredProto> discoveredInfo {
      get { return _discoveredInfo; }
    }
  
    private int _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    private int _unionIncreaseNum;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unionIncreaseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int unionIncreaseNum {
      get { return _unionIncreaseNum; }
      set { _unionIncreaseNum = value; }
    }
    private int _oldPlayerNum;
    /// <summary>
    /// oldPlayerNum and curPlayerNum, like oldUnionNum and curUnionNum, are independent fields with
    /// separate tags; nothing here enforces any relation between them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oldPlayerNum {
      get { return _oldPlayerNum; }
      set { _oldPlayerNum = value; }
    }
    private int _curPlayerNum;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curPlayerNum {
      get { return _curPlayerNum; }
      set { _curPlayerNum = value; }
    }
    private int _oldUnionNum;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"oldUnionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oldUnionNum {
      get { return _oldUnionNum; }
      set { _oldUnionNum = value; }
    }
    private int _curUnionNum;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"curUnionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int curUnionNum {
      get { return _curUnionNum; }
      set { _curUnionNum = value; }
    }
    private int _guildGoldNum;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildGoldNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildGoldNum {
      get { return _guildGoldNum; }
      set { _guildGoldNum = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
