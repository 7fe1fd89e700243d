/*
 * Defines protobuf-net message contracts for a dice-driven board of blocks and for an alchemy
 * feature: state snapshots, requests and results. Each class is a plain set of properties, and its
 * ProtoMember tag numbers, not member names or declaration order, decide the wire layout, so a tag
 * must not be reused or renumbered once messages are exchanged. Snapshot types such as BeliefProto
 * and AlchemyProto hold their element types in repeated fields. Several results embed other
 * messages: BeliefGoResultProto nests itself and is embedded by the fight-end response, and the
 * refresh response embeds a whole AlchemyProto. Every class implements IExtensible, so fields it
 * does not declare survive a read-then-write round trip.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;

namespace lanmetia
{
   
    /// <summary>
    /// Snapshot of the board: the block list plus counters. The scalar tags 2-5, 7 and 8 are marked
    /// required, so protobuf-net writes them even when they are 0. Tags 9-12 are optional and are
    /// left off the wire at 0, which a reader turns back into 0 anyway.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefProto")]
  public class BeliefProto : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Readonly and initialised here, so blocks is never null. protobuf-net fills it by adding
    /// through the getter. An empty list writes nothing and reads back as empty. Deserializing into
    /// an instance that already holds blocks appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.BeliefBlockProto> _blocks = new global::System.Collections.Generic.List<lanmetia.BeliefBlockProto>();
    /// <summary>
    /// Repeated field 1 with DataFormat.Default: each BeliefBlockProto is written as a
    /// length-delimited sub-message in list order, and a reader rebuilds the list in that same
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"blocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.BeliefBlockProto> blocks
    {
      get { return _blocks; }
    }

    /// <summary>
    /// Plain int with no tie to blocks.Count in this class, so any range check against the list
    /// belongs to the code that reads it.
    /// </summary>
    private int _currentBlockIndex;
    /// <summary>
    /// TwosComplement is ordinary varint encoding: 0 to 127 take one byte and 300 takes two. Any
    /// negative int is sign-extended and takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"currentBlockIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int currentBlockIndex
    {
      get { return _currentBlockIndex; }
      set { _currentBlockIndex = value; }
    }
    /// <summary>
    /// Required, so a count of 0 is still written explicitly as two bytes: tag byte 0x18, then
    /// 0x00.
    /// </summary>
    private int _diceNum;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int diceNum
    {
      get { return _diceNum; }
      set { _diceNum = value; }
    }
    private int _beliefPoint;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"beliefPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beliefPoint
    {
      get { return _beliefPoint; }
      set { _beliefPoint = value; }
    }
    private int _beliefThisRound;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beliefThisRound
    {
      get { return _beliefThisRound; }
      set { _beliefThisRound = value; }
    }
    /// <summary>
    /// Repeated IntIntProto entries under tag 6. Like blocks, the backing list is readonly and
    /// never null, and a merge appends to it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<lanmetia.IntIntProto> _eventIds = new global::System.Collections.Generic.List<lanmetia.IntIntProto>();
    [global::ProtoBuf.ProtoMember(6, Name = @"eventIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.IntIntProto> eventIds
    {
      get { return _eventIds; }
    }

    /// <summary>
    /// Required here, while the same-named field in BeliefGoResultProto (tag 16) is optional.
    /// </summary>
    private int _beliefAddPct;
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"beliefAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beliefAddPct
    {
      get { return _beliefAddPct; }
      set { _beliefAddPct = value; }
    }
    private int _battleAddPct;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"battleAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleAddPct
    {
      get { return _battleAddPct; }
      set { _battleAddPct = value; }
    }
    private int _buyDiceNumToday;
    /// <summary>
    /// Optional with DefaultValue 0. protobuf-net skips the field when it equals 0, so a message
    /// that never set it encodes the same bytes as one that set it to 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"buyDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyDiceNumToday
    {
      get { return _buyDiceNumToday; }
      set { _buyDiceNumToday = value; }
    }
    private int _buyMobileDiceNumToday;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"buyMobileDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int buyMobileDiceNumToday
    {
      get { return _buyMobileDiceNumToday; }
      set { _buyMobileDiceNumToday = value; }
    }
    private int _waitingForBuildIndex;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"waitingForBuildIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int waitingForBuildIndex
    {
      get { return _waitingForBuildIndex; }
      set { _waitingForBuildIndex = value; }
    }
    /// <summary>
    /// The name beliefDecrease also appears in BeliefGoResultProto (tag 17) and
    /// BeliefUpgradeSturctureResponseProto (tag 5). A shared name does not mean a shared tag, so
    /// copying between these types must go by name.
    /// </summary>
    private int _beliefDecrease;
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int beliefDecrease
    {
      get { return _beliefDecrease; }
      set { _beliefDecrease = value; }
    }

    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It starts null and
    /// stays null until GetExtensionObject is called with createIfMissing true. protobuf-net writes
    /// the stored fields back out when serializing, so tags from a newer sender are kept.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so this method is reachable only through an IExtensible
    /// reference and not through a BeliefProto variable.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// One entry of BeliefProto.blocks. All eight fields are required, so even an all-zero block
    /// with isBigBlock false costs 16 bytes: one tag byte and one value byte per field. Inside
    /// BeliefProto it takes 18 bytes, counting the tag and length bytes of the repeated field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefBlockProto")]
    public class BeliefBlockProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The block carries its own index, separate from its position in BeliefProto.blocks.
        /// Nothing in these classes checks that the two agree.
        /// </summary>
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _structureId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"structureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int structureId
        {
            get { return _structureId; }
            set { _structureId = value; }
        }
        private int _bossId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private int _bossDifficulty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"bossDifficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossDifficulty
        {
            get { return _bossDifficulty; }
            set { _bossDifficulty = value; }
        }
        private bool _isBigBlock;
        /// <summary>
        /// A bool with DataFormat.Default is written as a varint, 0 or 1. Because the field is
        /// required, false is still sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"isBigBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isBigBlock
        {
            get { return _isBigBlock; }
            set { _isBigBlock = value; }
        }
        private int _brotherIndex;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"brotherIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int brotherIndex
        {
            get { return _brotherIndex; }
            set { _brotherIndex = value; }
        }
        private int _specialStructureId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"specialStructureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int specialStructureId
        {
            get { return _specialStructureId; }
            set { _specialStructureId = value; }
        }
        /// <summary>
        /// Same lazy store for undeclared fields as in BeliefProto.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
   
    /// <summary>
    /// Request with a required diceType and an optional mobileDiceValue. A mobileDiceValue of 0 is
    /// not written, so a reader cannot tell "not supplied" apart from 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefGoRequestProto")]
    public class BeliefGoRequestProto : global::ProtoBuf.IExtensible
    {
        private int _diceType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"diceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diceType
        {
            get { return _diceType; }
            set { _diceType = value; }
        }
        private int _mobileDiceValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mobileDiceValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mobileDiceValue
        {
            get { return _mobileDiceValue; }
            set { _mobileDiceValue = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    /// <summary>
    /// Result message. Only currentIndex, beliefPoint and beliefThisRound (tags 2-4) are required.
    /// result and every scalar or message field from tag 5 on is optional, so a 0, false or null
    /// there is omitted and reads back as that same default.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefGoResultProto")]
    public class BeliefGoResultProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing list for bufferList (tag 15), declared apart from its property. It is readonly,
        /// so it is never null and merges append to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.IntIntProto> _bufferList = new global::System.Collections.Generic.List<lanmetia.IntIntProto>();


        /// <summary>
        /// Unlike the result field of the other response types in this file, this one is optional,
        /// so a result of 0 is never written.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _currentIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"currentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentIndex
        {
            get { return _currentIndex; }
            set { _currentIndex = value; }
        }
        /// <summary>
        /// Tag 3 here but tag 4 in BeliefProto, another case where the same name sits under
        /// different tags in different messages.
        /// </summary>
        private int _beliefPoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"beliefPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefPoint
        {
            get { return _beliefPoint; }
            set { _beliefPoint = value; }
        }
        private int _beliefThisRound;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int beliefThisRound
        {
            get { return _beliefThisRound; }
            set { _beliefThisRound = value; }
        }
        private int _eventId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"eventId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eventId
        {
            get { return _eventId; }
            set { _eventId = value; }
        }
        private int _eventGainValue;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"eventGainValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int eventGainValue
        {
            get { return _eventGainValue; }
            set { _eventGainValue = value; }
        }
        private int _bossId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        private int _difficulty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }
        /// <summary>
        /// Required in BeliefProto but optional here, so 0 is not written in a result.
        /// </summary>
        private int _battleAddPct;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"battleAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int battleAddPct
        {
            get { return _battleAddPct; }
            set { _battleAddPct = value; }
        }
        /// <summary>
        /// A long with TwosComplement is a 64-bit varint. Any positive seed below 2^35 fits in five
        /// bytes, and any negative seed takes ten.
        /// </summary>
        private long _seed;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"seed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long seed
        {
            get { return _seed; }
            set { _seed = value; }
        }
        private int _step;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int step
        {
            get { return _step; }
            set { _step = value; }
        }
        /// <summary>
        /// Optional bool: false is not written, so only true appears on the wire, as two bytes (tag
        /// 0x60, value 0x01).
        /// </summary>
        private bool _isWaitingForBuild;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"isWaitingForBuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isWaitingForBuild
        {
            get { return _isWaitingForBuild; }
            set { _isWaitingForBuild = value; }
        }
        /// <summary>
        /// Nests another BeliefGoResultProto as a length-delimited sub-message, so one result can
        /// lead to a further one. The chain ends at the first null, which is not written. Each
        /// level is written in full inside its parent, so the encoded size grows with the chain
        /// depth.
        /// </summary>
        private BeliefGoResultProto _moveByEvent;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"moveByEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BeliefGoResultProto moveByEvent
        {
            get { return _moveByEvent; }
            set { _moveByEvent = value; }
        }
        /// <summary>
        /// Tag 14 still fits in one tag byte (14 &lt;&lt; 3 = 0x70). Tags 16 and 17 below need two
        /// tag bytes, because 16 &lt;&lt; 3 = 128 no longer fits in seven bits.
        /// </summary>
        private int _diceNum;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diceNum
        {
            get { return _diceNum; }
            set { _diceNum = value; }
        }
        /// <summary>
        /// Declared between tags 14 and 16 only by number. protobuf-net writes members in tag
        /// order, so where a property sits in the class does not change the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, Name = @"bufferList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<lanmetia.IntIntProto> bufferList
        {
            get { return _bufferList; }
        }

        private int _beliefAddPct;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"beliefAddPct", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefAddPct
        {
            get { return _beliefAddPct; }
            set { _beliefAddPct = value; }
        }
        private int _beliefDecrease;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefDecrease
        {
            get { return _beliefDecrease; }
            set { _beliefDecrease = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
   
    /// <summary>
    /// Names a block by the required index and can also carry battleInfo and isBribe. A null
    /// battleInfo and a false isBribe are both left off the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefFightEndRequestProto")]
    public class BeliefFightEndRequestProto : global::ProtoBuf.IExtensible
    {

        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// When set, the BattleDetailInfoProto is embedded as a length-delimited sub-message. Its
        /// inner layout is defined by that type, not here.
        /// </summary>
        private lanmetia.BattleDetailInfoProto _battleInfo;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lanmetia.BattleDetailInfoProto battleInfo
        {
            get { return _battleInfo; }
            set { _battleInfo = value; }
        }
        private bool _isBribe;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isBribe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBribe
        {
            get { return _isBribe; }
            set { _isBribe = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
   
    /// <summary>
    /// Response with a required result, an optional stepInBlock and a repeated items list. The
    /// ProtoContract Name is not written to the wire, so it affects only schema naming, not the
    /// encoded bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefFigheEndResponseProto")]
    public class BeliefFigheEndResponseProto : global::ProtoBuf.IExtensible
    {
        private readonly global::System.Collections.Generic.List<lanmetia.ItemProto> _items = new global::System.Collections.Generic.List<lanmetia.ItemProto>();


        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// When present, this carries a complete BeliefGoResultProto, including any moveByEvent
        /// chain nested inside it.
        /// </summary>
        private lanmetia.BeliefGoResultProto _stepInBlock;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"stepInBlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lanmetia.BeliefGoResultProto stepInBlock
        {
            get { return _stepInBlock; }
            set { _stepInBlock = value; }
        }
        /// <summary>
        /// Repeated ItemProto entries. The readonly _items backing list keeps the property
        /// non-null, and an empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<lanmetia.ItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
   
    /// <summary>
    /// index is required. specialSturctureType is optional, so a value of 0 is not sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefUpgradeSturctureRequestProto")]
    public class BeliefUpgradeSturctureRequestProto : global::ProtoBuf.IExtensible
    {
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _specialSturctureType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"specialSturctureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int specialSturctureType
        {
            get { return _specialSturctureType; }
            set { _specialSturctureType = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
   
    /// <summary>
    /// Only result and index are always written. structureId, beliefThisRound and beliefDecrease
    /// are dropped at 0, so a reader sees 0 for both "absent" and "zero".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefUpgradeSturctureResponseProto")]
    public class BeliefUpgradeSturctureResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _index;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _structureId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"structureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int structureId
        {
            get { return _structureId; }
            set { _structureId = value; }
        }
        private int _beliefThisRound;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"beliefThisRound", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefThisRound
        {
            get { return _beliefThisRound; }
            set { _beliefThisRound = value; }
        }
        private int _beliefDecrease;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"beliefDecrease", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beliefDecrease
        {
            get { return _beliefDecrease; }
            set { _beliefDecrease = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Carries purchase counters and diceNum that share names with BeliefProto tags 9, 10 and 3 but
    /// sit under tags 2-4 here. All three are optional, so a value of 0 is not sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BeliefBuyDiceResponseProto")]
    public class BeliefBuyDiceResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _buyDiceNumToday;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buyDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyDiceNumToday
        {
            get { return _buyDiceNumToday; }
            set { _buyDiceNumToday = value; }
        }
        private int _buyMobileDiceNumToday;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyMobileDiceNumToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buyMobileDiceNumToday
        {
            get { return _buyMobileDiceNumToday; }
            set { _buyMobileDiceNumToday = value; }
        }
        private int _diceNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diceNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diceNum
        {
            get { return _diceNum; }
            set { _diceNum = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Snapshot holding the formula list and nextFreeTime. Neither is required: an empty list and a
    /// time of 0 write nothing, so an all-default AlchemyProto serializes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AlchemyProto")]
  public class AlchemyProto : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<lanmetia.AlchemyFormulaProto> _formula = new global::System.Collections.Generic.List<lanmetia.AlchemyFormulaProto>();
    [global::ProtoBuf.ProtoMember(1, Name = @"formula", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<lanmetia.AlchemyFormulaProto> formula
    {
      get { return _formula; }
    }

    /// <summary>
    /// Stored as a 64-bit varint. A value of 0 is omitted and reads back as 0.
    /// </summary>
    private long _nextFreeTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"nextFreeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long nextFreeTime
    {
      get { return _nextFreeTime; }
      set { _nextFreeTime = value; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
    /// <summary>
    /// One formula. id is its only required field. A formula with only id set, for example id 5,
    /// encodes as two bytes: tag byte 0x08, then varint 0x05.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AlchemyFormulaProto")]
    public class AlchemyFormulaProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Backing list for needItems (tag 4), declared apart from its property. It is readonly and
        /// never null, and a merge appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.ItemProto> _needItems = new global::System.Collections.Generic.List<lanmetia.ItemProto>();


        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _increaseType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"increaseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int increaseType
        {
            get { return _increaseType; }
            set { _increaseType = value; }
        }
        private int _increaseNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"increaseNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int increaseNum
        {
            get { return _increaseNum; }
            set { _increaseNum = value; }
        }
        [global::ProtoBuf.ProtoMember(4, Name = @"needItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<lanmetia.ItemProto> needItems
        {
            get { return _needItems; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// result is always written. newFormula and weaponInfo are each embedded only when non-null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AlchemyResponseProto")]
    public class AlchemyResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Holds a single AlchemyFormulaProto, not a list. This class does not place it into any
        /// AlchemyProto.formula list.
        /// </summary>
        private lanmetia.AlchemyFormulaProto _newFormula;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"newFormula", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lanmetia.AlchemyFormulaProto newFormula
        {
            get { return _newFormula; }
            set { _newFormula = value; }
        }
        private lanmetia.WeaponProto _weaponInfo;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weaponInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lanmetia.WeaponProto weaponInfo
        {
            get { return _weaponInfo; }
            set { _weaponInfo = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// result is required. curBreakRank and weaponId are optional, so 0 in either is not sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AlchemyBreakResponseProto")]
    public class AlchemyBreakResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _curBreakRank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"curBreakRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int curBreakRank
        {
            get { return _curBreakRank; }
            set { _curBreakRank = value; }
        }
        private int _weaponId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

   
    /// <summary>
    /// Carries a complete AlchemyProto when alchemy is non-null, so the formula list and
    /// nextFreeTime travel together in one message. A null alchemy is left off the wire.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"AlchemyRefreshProto")]
    public class AlchemyRefreshProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Embedded as a length-delimited sub-message. An AlchemyProto with no formulas and a
        /// nextFreeTime of 0 still appears as two bytes: tag 0x12 and length 0x00.
        /// </summary>
        private lanmetia.AlchemyProto _alchemy;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"alchemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public lanmetia.AlchemyProto alchemy
        {
            get { return _alchemy; }
            set { _alchemy = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }


}
