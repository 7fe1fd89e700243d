/*
 * Defines protobuf-net message contracts for player-versus-player attacks and their outcomes,
 * reward bundles, timed events with their elites and score rewards, and ranking lists. Each class
 * is a plain holder whose fields the protobuf-net serializer reads and writes by the numeric tags
 * in the ProtoMember attributes. Messages nest through typed properties: an attack-complete result
 * carries PvPRewardProto and PvPBriefProto, event briefs carry EventEliteProto entries, and rank
 * lists carry RankInfoProto or EndlessDifficultyRankInfoProto rows. No method orders calls or
 * shares state across instances. Each class keeps its own extension object so fields with
 * unrecognized tags survive a decode and re-encode.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;
namespace lanmetia {
  /// <summary>
  /// Result message for a PvP attack. Tag 2 (result) is the only member marked required, so it is
  /// written even when zero, while the other scalars are left off the wire when they equal their
  /// DefaultValue. Nested messages at tags 5 and 12 stay null unless set in code or present in the
  /// decoded input.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackResultProto")]
  public class PvPAttackResultProto : global::ProtoBuf.IExtensible {
    private int _battleType;
    private int _result;
    private int _attackType;
    private int _opponentIndex;
    /// <summary>
    /// Holds a nested message reference; it is null on a fresh instance, and a null value produces
    /// no bytes for tag 5.
    /// </summary>
    private PvPOpponentProto _opponent;
    private int _formationId;
    /// <summary>
    /// Stored as a 64-bit value so the full long range round-trips through tag 7.
    /// </summary>
    private long _seed;
    private int _campAPct;
    private int _campBPct;
    /// <summary>
    /// The readonly lists are created once per instance and exposed through getter-only properties,
    /// so the serializer fills these existing lists while decoding rather than replacing them.
    /// </summary>
    private readonly List<int> _eliteAPct = new List<int>();
    private readonly List<int> _eliteBPct = new List<int>();
    private LevelStatusProto _levelStatus;
    /// <summary>
    /// With IsRequired false and DefaultValue 0, a battleType of 0 is skipped on encode, and
    /// decoding that message leaves the field at its initial 0. A reader therefore cannot tell an
    /// explicit 0 from an absent field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }
    /// <summary>
    /// Required, so the serializer emits tag 2 even when result is 0; this is the one scalar in the
    /// message that is always on the wire after encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int attackType {
      get { return _attackType; }
      set { _attackType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int opponentIndex {
      get { return _opponentIndex; }
      set { _opponentIndex = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public PvPOpponentProto opponent {
      get { return _opponent; }
      set { _opponent = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }
    /// <summary>
    /// TwosComplement writes a plain varint with no zigzag step. For example, 300 encodes as two
    /// bytes, 0xAC 0x02. A negative seed is sign-extended to 64 bits and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long seed {
      get { return _seed; }
      set { _seed = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"campAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int campAPct {
      get { return _campAPct; }
      set { _campAPct = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"campBPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int campBPct {
      get { return _campBPct; }
      set { _campBPct = value; }
    }
    /// <summary>
    /// Repeated field with no packing option, so each element is written with its own key. Three
    /// entries produce three key bytes (tag 10, wire type 0, key 80), each followed by a varint
    /// value. Decoding appends to whatever the list already holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, Name=@"eliteAPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> eliteAPct {
      get { return _eliteAPct; }
    }
    
    [global::ProtoBuf.ProtoMember(11, Name=@"eliteBPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> eliteBPct {
      get { return _eliteBPct; }
    }
    
    /// <summary>
    /// The key for tag 12 with length-delimited wire type 2 is 12*8+2 = 98, which fits in one byte.
    /// The nested message body follows its length prefix.
    /// </summary>
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"levelStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public LevelStatusProto levelStatus {
      get { return _levelStatus; }
      set { _levelStatus = value; }
    }
    /// <summary>
    /// Lazily holds field data whose tags this class does not declare. It stays null until the
    /// serializer asks for it with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the method is reachable only through IExtensible.
    /// Extensible.GetExtensionObject creates the backing store on demand when createIfMissing is
    /// true and otherwise returns the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request sent when a PvP attack finishes. Tags 2 to 5 are required and are written even when
  /// they are zero or unset, which differs from PvPAttackResultProto, where attackType,
  /// opponentIndex and formationId are optional and skipped at zero. Only battleType at tag 1 is
  /// optional here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackCompleteRequestProto")]
  public class PvPAttackCompleteRequestProto : global::ProtoBuf.IExtensible {
    private int _battleType;
    private BattleRequestProto _battleRequest;
    private int _attackType;
    private int _opponentIndex;
    private int _formationId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }
    /// <summary>
    /// Required nested message at tag 2. It starts null on a new instance, so callers assign it
    /// before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public BattleRequestProto battleRequest {
      get { return _battleRequest; }
      set { _battleRequest = value; }
    }
    /// <summary>
    /// The same tag 3 name appears in PvPAttackResultProto, but there it is optional. Here a zero
    /// attackType is still emitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int attackType {
      get { return _attackType; }
      set { _attackType = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int opponentIndex {
      get { return _opponentIndex; }
      set { _opponentIndex = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Outcome of a completed PvP attack. Tags 2 (result) and 3 (winner) are required and always
  /// encoded. The rest are optional, and nested messages such as reward and nextPvP default to null
  /// and are omitted while null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPAttackCompleteResultProto")]
  public class PvPAttackCompleteResultProto : global::ProtoBuf.IExtensible {
    private int _battleType;
    private int _result;
    private int _winner;
    /// <summary>
    /// Read-only list behind tag 4; decoding appends entries to this instance rather than swapping
    /// in a new list.
    /// </summary>
    private readonly List<double> _expGain = new List<double>();
    private CardsLevelUpProto _levelupCards;
    private HeroLevelUpProto _levelupHero;
    private PvPRewardProto _reward;
    private int _opponentPlayerId;
    /// <summary>
    /// Initialized to the empty string, which matches the DefaultValue on tag 9. A new instance
    /// therefore encodes no name until a non-empty value is assigned.
    /// </summary>
    private string _opponentPlayerName = "";
    private int _opponentPlayerLevel;
    private int _opponentPlayerIcon;
    /// <summary>
    /// contNum and dailyContNum are independent optional counters at tags 12 and 13; each is
    /// dropped from the output when it is 0.
    /// </summary>
    private int _contNum;
    private int _dailyContNum;
    private PvPBriefProto _nextPvP;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleType {
      get { return _battleType; }
      set { _battleType = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int result {
      get { return _result; }
      set { _result = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int winner {
      get { return _winner; }
      set { _winner = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"expGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<double> expGain {
      get { return _expGain; }
    }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"levelupCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public CardsLevelUpProto levelupCards {
      get { return _levelupCards; }
      set { _levelupCards = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public HeroLevelUpProto levelupHero {
      get { return _levelupHero; }
      set { _levelupHero = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public PvPRewardProto reward {
      get { return _reward; }
      set { _reward = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"opponentPlayerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int opponentPlayerId {
      get { return _opponentPlayerId; }
      set { _opponentPlayerId = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"opponentPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string opponentPlayerName {
      get { return _opponentPlayerName; }
      set { _opponentPlayerName = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"opponentPlayerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int opponentPlayerLevel {
      get { return _opponentPlayerLevel; }
      set { _opponentPlayerLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"opponentPlayerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int opponentPlayerIcon {
      get { return _opponentPlayerIcon; }
      set { _opponentPlayerIcon = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"contNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int contNum {
      get { return _contNum; }
      set { _contNum = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"dailyContNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int dailyContNum {
      get { return _dailyContNum; }
      set { _dailyContNum = value; }
    }
    /// <summary>
    /// Tag 14 key with wire type 2 is 14*8+2 = 114, which is still a single byte because it is
    /// below 128.
    /// </summary>
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"nextPvP", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public PvPBriefProto nextPvP {
      get { return _nextPvP; }
      set { _nextPvP = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Only tags 2 and 4 are declared. If input carries tag 1 or 3, that data is kept in the
  /// extension object rather than dropped, so the existing numbers must not be reused for other
  /// meanings.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PvPRewardProto")]
  public class PvPRewardProto : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Both rewards are null by default, and either may be absent independently in a decoded
    /// message.
    /// </summary>
    private RewardProto _contReward;
    private RewardProto _dailyReward;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"contReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public RewardProto contReward {
      get { return _contReward; }
      set { _contReward = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dailyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public RewardProto dailyReward {
      get { return _dailyReward; }
      set { _dailyReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Summary of one event, keyed by the required eventId at tag 1. Every other member is optional,
  /// so a minimal encoding holds only tag 1. Start and end times, score and scoreXEndTime use long;
  /// the rank and reward counters use int.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventBriefInfoProto")]
  public class EventBriefInfoProto : global::ProtoBuf.IExtensible {
    private int _eventId;
    private int _eventType;
    private int _eventStatus;
    /// <summary>
    /// eventStartTime and eventEndTime are longs written as varints. A value of 0 is treated as the
    /// default and is not encoded.
    /// </summary>
    private long _eventStartTime;
    private long _eventEndTime;
    private long _score;
    private int _rank;
    private int _anotherRank;
    private int _nextRewardScoreLeft;
    private RewardProto _nextReward;
    /// <summary>
    /// A bool at DataFormat.Default encodes as a one-byte varint. A value of false equals the
    /// DefaultValue and is skipped.
    /// </summary>
    private bool _anotherRankEnabled;
    /// <summary>
    /// Starts as the empty string, matching DefaultValue(""), so an unset name costs no bytes.
    /// </summary>
    private string _eventName = "";
    private int _noticeId;
    /// <summary>
    /// Repeated nested messages at tag 14. Each EventEliteProto is written as its own
    /// length-delimited entry, and decoding appends to this list.
    /// </summary>
    private readonly List<EventEliteProto> _elites = new List<EventEliteProto>();
    private int _scoreX;
    private long _scoreXEndTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventId {
      get { return _eventId; }
      set { _eventId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int eventType {
      get { return _eventType; }
      set { _eventType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int eventStatus {
      get { return _eventStatus; }
      set { _eventStatus = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"eventStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long eventStartTime {
      get { return _eventStartTime; }
      set { _eventStartTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"eventEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long eventEndTime {
      get { return _eventEndTime; }
      set { _eventEndTime = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long score {
      get { return _score; }
      set { _score = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"anotherRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int anotherRank {
      get { return _anotherRank; }
      set { _anotherRank = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"nextRewardScoreLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int nextRewardScoreLeft {
      get { return _nextRewardScoreLeft; }
      set { _nextRewardScoreLeft = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"nextReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public RewardProto nextReward {
      get { return _nextReward; }
      set { _nextReward = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"anotherRankEnabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(default(bool))]
    public bool anotherRankEnabled {
      get { return _anotherRankEnabled; }
      set { _anotherRankEnabled = value; }
    }
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"eventName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string eventName {
      get { return _eventName; }
      set { _eventName = value; }
    }
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"noticeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int noticeId {
      get { return _noticeId; }
      set { _noticeId = value; }
    }
    [global::ProtoBuf.ProtoMember(14, Name=@"elites", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<EventEliteProto> elites {
      get { return _elites; }
    }
    
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"scoreX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int scoreX {
      get { return _scoreX; }
      set { _scoreX = value; }
    }
    /// <summary>
    /// Tag 16 with wire type 0 gives key 16*8 = 128. That needs two varint bytes (0x80 0x01),
    /// unlike tags 1 to 15, which fit in one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"scoreXEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long scoreXEndTime {
      get { return _scoreXEndTime; }
      set { _scoreXEndTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Per-hero entry inside EventBriefInfoProto.elites. Tags 1 to 3 are required, so heroId,
  /// awakeTime and attributeX are all written even when zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventEliteProto")]
  public class EventEliteProto : global::ProtoBuf.IExtensible {
    private int _heroId;
    private int _awakeTime;
    private float _attributeX;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"heroId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int heroId {
      get { return _heroId; }
      set { _heroId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int awakeTime {
      get { return _awakeTime; }
      set { _awakeTime = value; }
    }
    /// <summary>
    /// FixedSize on a float writes the raw 4-byte IEEE value with wire type 5. Key 3*8+5 = 29 is
    /// one byte, so each encoded attributeX takes 5 bytes whatever its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"attributeX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
    public float attributeX {
      get { return _attributeX; }
      set { _attributeX = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Notice of an event state change. It reuses tags 1 to 5 and the same names and types as the
  /// first five fields of EventBriefInfoProto, but marks all five required, so every one is emitted
  /// even when zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventStatusChangeProto")]
  public class EventStatusChangeProto : global::ProtoBuf.IExtensible {
    private int _eventId;
    private int _eventType;
    private int _eventStatus;
    private long _eventStartTime;
    private long _eventEndTime;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventId {
      get { return _eventId; }
      set { _eventId = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eventType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventType {
      get { return _eventType; }
      set { _eventType = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"eventStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventStatus {
      get { return _eventStatus; }
      set { _eventStatus = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"eventStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long eventStartTime {
      get { return _eventStartTime; }
      set { _eventStartTime = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"eventEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long eventEndTime {
      get { return _eventEndTime; }
      set { _eventEndTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One ranking list of the kind selected by rankType. The rows sit in a repeated tag 2 list in
  /// the order they appear on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankListProto")]
  public class RankListProto : global::ProtoBuf.IExtensible {
    private int _rankType;
    /// <summary>
    /// Read-only list of rows; decoding into an existing instance appends to any rows already
    /// present.
    /// </summary>
    private readonly List<RankInfoProto> _list = new List<RankInfoProto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType {
      get { return _rankType; }
      set { _rankType = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<RankInfoProto> list {
      get { return _list; }
    }
    
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of a RankListProto. Tags 1 to 7 are required. honours at tag 8 is repeated, and tid at
  /// tag 20 is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RankInfoProto")]
  public class RankInfoProto : global::ProtoBuf.IExtensible {
    private int _rank;
    private int _playerId;
    /// <summary>
    /// Has no initializer, so playerName is null on a new instance, unlike tid, which starts as the
    /// empty string.
    /// </summary>
    private string _playerName;
    private int _playerLevel;
    private int _playerIcon;
    private int _relation;
    private long _score;
    private readonly List<int> _honours = new List<int>();
    private string _tid = "";
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerId {
      get { return _playerId; }
      set { _playerId = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string playerName {
      get { return _playerName; }
      set { _playerName = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerLevel {
      get { return _playerLevel; }
      set { _playerLevel = value; }
    }
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"playerIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerIcon {
      get { return _playerIcon; }
      set { _playerIcon = value; }
    }
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"relation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int relation {
      get { return _relation; }
      set { _relation = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long score {
      get { return _score; }
      set { _score = value; }
    }
    /// <summary>
    /// Repeated ints, unpacked, so each honour id is written with its own key byte (8*8 = 64)
    /// followed by its varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, Name=@"honours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> honours {
      get { return _honours; }
    }
    
    /// <summary>
    /// Tag 20 with wire type 2 gives key 20*8+2 = 162, which takes two varint bytes. Since the
    /// DefaultValue is "", an empty tid is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"tid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue("")]
    public string tid {
      get { return _tid; }
      set { _tid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Score-reward notice. Only rewardScore at tag 1 is required. The nextRewardScoreLeft and
  /// nextReward names also appear in EventBriefInfoProto, but there they use tags 9 and 10, while
  /// here they use 3 and 4, because tag numbers apply per message.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventScoreRewardProto")]
  public class EventScoreRewardProto : global::ProtoBuf.IExtensible {
    private int _rewardScore;
    private RewardProto _scoreReward;
    /// <summary>
    /// Optional and skipped when 0, so a decoded 0 may mean the value was 0 or was simply not sent.
    /// </summary>
    private int _nextRewardScoreLeft;
    private RewardProto _nextReward;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardScore {
      get { return _rewardScore; }
      set { _rewardScore = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"scoreReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public RewardProto scoreReward {
      get { return _scoreReward; }
      set { _scoreReward = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"nextRewardScoreLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int nextRewardScoreLeft {
      get { return _nextRewardScoreLeft; }
      set { _nextRewardScoreLeft = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [DefaultValue(null)]
    public RewardProto nextReward {
      get { return _nextReward; }
      set { _nextReward = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Request to enter an event stage. Both the stage index and the formationId are required and are
  /// sent even when zero.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventEnterStageProto")]
  public class EventEnterStageProto : global::ProtoBuf.IExtensible {
    private int _eventStageIndex;
    private int _formationId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"eventStageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int eventStageIndex {
      get { return _eventStageIndex; }
      set { _eventStageIndex = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int formationId {
      get { return _formationId; }
      set { _formationId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Same layout as RankListProto, a required rankType at tag 1 and a repeated list at tag 2, but
  /// its rows are EndlessDifficultyRankInfoProto messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EndlessDifficultyRankListProto")]
  public class EndlessDifficultyRankListProto : global::ProtoBuf.IExtensible {
    private int _rankType;
    /// <summary>
    /// Read-only row list; decoding appends entries in the order they are read.
    /// </summary>
    private readonly List<EndlessDifficultyRankInfoProto> _list = new List<EndlessDifficultyRankInfoProto>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType {
      get { return _rankType; }
      set { _rankType = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<EndlessDifficultyRankInfoProto> list {
      get { return _list; }
    }
    
    /// <summary>
    /// Keeps any tags other than 1 and 2 that arrive in input, so they can be written back out
    /// unchanged.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
