/*
 * Defines protobuf-net message contracts for stall items, card search paging, order acceptance,
 * boss listings, boss notes and boss attack requests. They are plain property bags with no logic
 * beyond defaults. protobuf-net reads and writes each class by its ProtoMember field numbers, and
 * several classes nest: SearchCardResultProto holds SearchCardStallProto entries, and each of
 * those holds two StallItemProto values. BossListBriefProto holds BossBriefProto, while
 * BossListDetailProto and BossNoteProto carry BossProto, which in turn holds a DamageProto list.
 * Most scalars sit in nullable backing fields read through GetValueOrDefault or ??, so an unset
 * value reads as zero or false; a few members use plain fields or empty-string initialisers
 * instead. Every class keeps an extension object, so fields with numbers it does not declare
 * survive a read and rewrite. No class checks ranges or rules across fields, so whatever is
 * assigned is what gets encoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    /// <summary>
    /// Item record used twice inside SearchCardStallProto, once as provide and once as require.
    /// Only field 1 is required, so a minimal encoding holds type alone and every other member
    /// reads back as zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StallItemProto")]
    public class StallItemProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// The backing field is nullable so the setter records that a value was assigned; the
        /// getter hides that and yields 0 when nothing was set or read.
        /// </summary>
        private int? _type;
        /// <summary>
        /// IsRequired makes protobuf-net write field 1 even when the value is 0, unlike the
        /// optional members below. TwosComplement selects a plain varint: 5 encodes as tag 0x08
        /// then one byte 0x05, but a negative value such as -1 takes ten bytes, since ZigZag is not
        /// used.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type.GetValueOrDefault(); }
            set { _type = value; }
        }


        private int? _id;
        /// <summary>
        /// Optional with DefaultValue 0, so protobuf-net skips writing it when it equals 0. A
        /// receiver cannot tell an explicit 0 from an absent field, and both read back as 0 through
        /// GetValueOrDefault.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int id
        {
            get { return _id.GetValueOrDefault(); }
            set { _id = value; }
        }


        /// <summary>
        /// Same encoding rules as id: num = 0 is not written at all, while num = 3 writes tag byte
        /// 0x18, which is field 3 shifted left by three with wire type 0, followed by 0x03.
        /// </summary>
        private int? _num;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int num
        {
            get { return _num.GetValueOrDefault(); }
            set { _num = value; }
        }


        /// <summary>
        /// 64-bit counterpart of the int members, encoded as a varint under field number 4. The
        /// binary form depends only on that number, not on the spelling of the property or its
        /// Name.
        /// </summary>
        private long? _gloablId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gloablId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long gloablId
        {
            get { return _gloablId.GetValueOrDefault(); }
            set { _gloablId = value; }
        }


        private int? _level;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level.GetValueOrDefault(); }
            set { _level = value; }
        }


        /// <summary>
        /// The double is also backed by a nullable, so unset reads as 0.0, and 0.0 matches the
        /// DefaultValue and is therefore left out when writing.
        /// </summary>
        private double? _experience;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double experience
        {
            get { return _experience.GetValueOrDefault(); }
            set { _experience = value; }
        }


        private int? _awakeTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awakeTime
        {
            get { return _awakeTime.GetValueOrDefault(); }
            set { _awakeTime = value; }
        }


        /// <summary>
        /// Fields 8 to 12 share one pattern: optional varint ints that are omitted when 0 and read
        /// as 0 when absent. Keep their numbers unchanged, since field numbers, not property names,
        /// identify them on the wire.
        /// </summary>
        private int? _HPTrain;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HPTrain
        {
            get { return _HPTrain.GetValueOrDefault(); }
            set { _HPTrain = value; }
        }


        private int? _ATKTrain;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ATKTrain
        {
            get { return _ATKTrain.GetValueOrDefault(); }
            set { _ATKTrain = value; }
        }


        private int? _DEFTrain;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DEFTrain
        {
            get { return _DEFTrain.GetValueOrDefault(); }
            set { _DEFTrain = value; }
        }


        private int? _MIGTrain;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MIGTrain
        {
            get { return _MIGTrain.GetValueOrDefault(); }
            set { _MIGTrain = value; }
        }


        private int? _AGITrain;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AGITrain
        {
            get { return _AGITrain.GetValueOrDefault(); }
            set { _AGITrain = value; }
        }

        /// <summary>
        /// Holds fields whose numbers this class does not declare. protobuf-net fills it during a
        /// read so those fields can be written back out unchanged. It stays null until such a field
        /// is met or an extension object is requested with creation allowed.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit IExtensible member that protobuf-net calls. Extensible.GetExtensionObject
        /// creates the backing store only when createIfMissing is true and the field is still null;
        /// otherwise it returns the current field, which may be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Stall entry in which fields 1 and 3 are required and always written. cardInstId, requireId
    /// and requireNum are optional and dropped from the encoding when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StallAddProto")]
    public class StallAddProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Required, so stallId = 0 is still encoded as two bytes, tag 0x08 then value 0x00, rather
        /// than omitted.
        /// </summary>
        private int? _stallId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"stallId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int stallId
        {
            get { return _stallId.GetValueOrDefault(); }
            set { _stallId = value; }
        }


        /// <summary>
        /// Optional, and 0 is both the default and the skip value, so leaving it unset and setting
        /// it to 0 produce identical bytes.
        /// </summary>
        private int? _cardInstId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardInstId
        {
            get { return _cardInstId.GetValueOrDefault(); }
            set { _cardInstId = value; }
        }


        /// <summary>
        /// Required field 3 with no DefaultValue attribute, so it is written even at 0.
        /// </summary>
        private int? _requireType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"requireType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requireType
        {
            get { return _requireType.GetValueOrDefault(); }
            set { _requireType = value; }
        }


        /// <summary>
        /// requireId and requireNum are optional and omitted at 0, so a reader sees 0 for both when
        /// the sender left them out.
        /// </summary>
        private int? _requireId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"requireId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requireId
        {
            get { return _requireId.GetValueOrDefault(); }
            set { _requireId = value; }
        }


        private int? _requireNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"requireNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int requireNum
        {
            get { return _requireNum.GetValueOrDefault(); }
            set { _requireNum = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Paged query in which all four members are required and written on every encode, so a zero
    /// page or page size still reaches the reader as an explicit 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchCardRequestProto")]
    public class SearchCardRequestProto : global::ProtoBuf.IExtensible
    {

        private int? _requestType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"requestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int requestType
        {
            get { return _requestType.GetValueOrDefault(); }
            set { _requestType = value; }
        }


        private int? _cardId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardId
        {
            get { return _cardId.GetValueOrDefault(); }
            set { _cardId = value; }
        }


        /// <summary>
        /// No range check here: 0, negative or very large values pass through as set, and a
        /// negative one costs ten bytes because of the TwosComplement varint.
        /// </summary>
        private int? _pageNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int pageNum
        {
            get { return _pageNum.GetValueOrDefault(); }
            set { _pageNum = value; }
        }


        /// <summary>
        /// Paired with pageNum, but the class computes nothing from the two, such as an offset.
        /// </summary>
        private int? _numEachPage;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"numEachPage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int numEachPage
        {
            get { return _numEachPage.GetValueOrDefault(); }
            set { _numEachPage = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Page of SearchCardStallProto entries plus two required page counters. The class does not
    /// check that currentPageNum lies within totalPageNum, or that the list size matches any page
    /// size.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchCardResultProto")]
    public class SearchCardResultProto : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Readonly and created up front, so the list is never null and has no setter. protobuf-net
        /// adds decoded entries to this instance, so merging a message with 3 stalls into an object
        /// already holding 2 leaves 5. An empty list writes nothing, and each entry is written as
        /// its own length-delimited field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SearchCardStallProto> _stalls = new global::System.Collections.Generic.List<SearchCardStallProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"stalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SearchCardStallProto> stalls
        {
            get { return _stalls; }
        }

        /// <summary>
        /// Required, so it is written even at 0; the same holds for currentPageNum.
        /// </summary>
        private int? _totalPageNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"totalPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalPageNum
        {
            get { return _totalPageNum.GetValueOrDefault(); }
            set { _totalPageNum = value; }
        }


        private int? _currentPageNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"currentPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentPageNum
        {
            get { return _currentPageNum.GetValueOrDefault(); }
            set { _currentPageNum = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// One search hit: owner, order and end time, plus two nested StallItemProto values. All six
    /// members are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SearchCardStallProto")]
    public class SearchCardStallProto : global::ProtoBuf.IExtensible
    {

        private int? _ownerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ownerId
        {
            get { return _ownerId.GetValueOrDefault(); }
            set { _ownerId = value; }
        }


        /// <summary>
        /// default(string) is null, so the getter returns null until a value is set or read; the ??
        /// assignment stores null again and changes nothing.
        /// </summary>
        private string _ownerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ownerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ownerName
        {
            get { return _ownerName ?? (_ownerName = default(string)); }
            set { _ownerName = value; }
        }


        /// <summary>
        /// The class uses the same 64-bit field type as AcceptOrderRequestProto.orderId, but it
        /// does not link the two.
        /// </summary>
        private long? _orderId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long orderId
        {
            get { return _orderId.GetValueOrDefault(); }
            set { _orderId = value; }
        }


        /// <summary>
        /// Plain 64-bit varint; the class attaches no unit or epoch to it and does no comparison
        /// against any clock.
        /// </summary>
        private long? _endTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long endTime
        {
            get { return _endTime.GetValueOrDefault(); }
            set { _endTime = value; }
        }


        /// <summary>
        /// Nested message written as a length-delimited field 5. The getter returns null when
        /// unset, because the ?? branch assigns null, so callers must null-check before reading its
        /// members.
        /// </summary>
        private StallItemProto _provide;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"provide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StallItemProto provide
        {
            get { return _provide ?? (_provide = null); }
            set { _provide = value; }
        }


        /// <summary>
        /// Same shape as provide under field 6, and it also returns null until assigned.
        /// </summary>
        private StallItemProto _require;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"require", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public StallItemProto require
        {
            get { return _require ?? (_require = null); }
            set { _require = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Carries a required orderId plus an optional cardInstId that is omitted at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AcceptOrderRequestProto")]
    public class AcceptOrderRequestProto : global::ProtoBuf.IExtensible
    {

        private long? _orderId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long orderId
        {
            get { return _orderId.GetValueOrDefault(); }
            set { _orderId = value; }
        }


        private int? _cardInstId;
        /// <summary>
        /// Optional, so 0 and unset produce the same bytes and both read back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cardInstId
        {
            get { return _cardInstId.GetValueOrDefault(); }
            set { _cardInstId = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Brief boss listing: a list of BossBriefProto and an optional myBoss entry that is kept apart
    /// from the list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossListBriefProto")]
    public class BossListBriefProto : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Same readonly list, appended to on read, as SearchCardResultProto.stalls.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BossBriefProto> _bossList = new global::System.Collections.Generic.List<BossBriefProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BossBriefProto> bossList
        {
            get { return _bossList; }
        }

        /// <summary>
        /// Plain reference with DefaultValue(null): null means nothing is written for field 2, and
        /// a reader that sees no field 2 keeps null.
        /// </summary>
        private BossBriefProto _myBoss;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BossBriefProto myBoss
        {
            get { return _myBoss; }
            set { _myBoss = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Compact boss entry in which fields 1 to 7 are required, while killTime and awaked are
    /// optional.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossBriefProto")]
    public class BossBriefProto : global::ProtoBuf.IExtensible
    {

        private int? _instId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            get { return _instId.GetValueOrDefault(); }
            set { _instId = value; }
        }


        private int? _bossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId.GetValueOrDefault(); }
            set { _bossId = value; }
        }


        private int? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level.GetValueOrDefault(); }
            set { _level = value; }
        }


        /// <summary>
        /// Returns null until assigned, like ownerName in SearchCardStallProto.
        /// </summary>
        private string _finderName;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string finderName
        {
            get { return _finderName ?? (_finderName = default(string)); }
            set { _finderName = value; }
        }


        /// <summary>
        /// 64-bit value with no clamping in the class, so negative values are stored and encoded as
        /// given.
        /// </summary>
        private long? _curHP;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long curHP
        {
            get { return _curHP.GetValueOrDefault(); }
            set { _curHP = value; }
        }


        private long? _leaveTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long leaveTime
        {
            get { return _leaveTime.GetValueOrDefault(); }
            set { _leaveTime = value; }
        }


        /// <summary>
        /// Nullable bool that reads as false when unset; as a required member it is written even
        /// when false, as a one-byte varint 0.
        /// </summary>
        private bool? _attacked;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"attacked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool attacked
        {
            get { return _attacked.GetValueOrDefault(); }
            set { _attacked = value; }
        }


        /// <summary>
        /// Unlike the members above, killTime and awaked use plain non-nullable fields, so there is
        /// no unset state at all. A fresh instance already holds 0 and false, and because of the
        /// DefaultValue attributes those values are skipped when writing.
        /// </summary>
        private long _killTime;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"killTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long killTime
        {
            get { return _killTime; }
            set { _killTime = value; }
        }


        private bool _awaked;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"awaked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool awaked
        {
            get { return _awaked; }
            set { _awaked = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Detailed listing with the same layout as BossListBriefProto: a readonly BossProto list as
    /// field 1 and an optional myBoss as field 2, which stays null and unwritten when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossListDetailProto")]
    public class BossListDetailProto : global::ProtoBuf.IExtensible
    {
        
        private readonly global::System.Collections.Generic.List<BossProto> _bossList = new global::System.Collections.Generic.List<BossProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"bossList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BossProto> bossList
        {
            get { return _bossList; }
        }

        private BossProto _myBoss;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myBoss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BossProto myBoss
        {
            get { return _myBoss; }
            set { _myBoss = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Full boss record in which only instId is required; the rest are optional members skipped at
    /// their defaults. It nests a DamageProto list and is itself nested in BossListDetailProto and
    /// BossNoteProto.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossProto")]
    public class BossProto : global::ProtoBuf.IExtensible
    {
        private int? _instId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int instId
        {
            // ?? 0 behaves the same as the GetValueOrDefault calls used elsewhere, returning 0
            // when unset.
            get { return _instId ?? 0; }
            set { _instId = value; }
        }

        private int? _bossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId.GetValueOrDefault(); }
            set { _bossId = value; }
        }

        private int? _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level.GetValueOrDefault(); }
            set { _level = value; }
        }

        /// <summary>
        /// Optional here but required in BossBriefProto, so a curHP of 0 is written in the brief
        /// form and omitted in this one.
        /// </summary>
        private long? _curHP;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long curHP
        {
            get { return _curHP.GetValueOrDefault(); }
            set { _curHP = value; }
        }

        private int? _finderId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"finderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int finderId
        {
            get { return _finderId.GetValueOrDefault(); }
            set { _finderId = value; }
        }

        /// <summary>
        /// Starts as string.Empty and DefaultValue is "", so an unset or empty name is not written
        /// and reads back as an empty string rather than null, unlike finderName in BossBriefProto.
        /// </summary>
        private string _finderName = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"finderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string finderName
        {
            get { return _finderName; }
            // The setter accepts null, which replaces the empty-string default.
            set { _finderName = value; }
        }

        private long? _leaveTime;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"leaveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long leaveTime
        {
            get { return _leaveTime.GetValueOrDefault(); }
            set { _leaveTime = value; }
        }

        /// <summary>
        /// Repeated DamageProto entries as field 8, using the same readonly pattern that appends on
        /// read. The class neither sums nor orders them, and nothing ties their damage values to
        /// curHP.
        /// </summary>
        private readonly global::System.Collections.Generic.List<DamageProto> _damageList = new global::System.Collections.Generic.List<DamageProto>();
        [global::ProtoBuf.ProtoMember(8, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<DamageProto> damageList
        {
            get { return _damageList; }
        }

        private int? _killerId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"killerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int killerId
        {
            get { return _killerId.GetValueOrDefault(); }
            set { _killerId = value; }
        }

        /// <summary>
        /// Same empty-string default as finderName: skipped when empty and read back as "" when
        /// absent.
        /// </summary>
        private string _killerName = string.Empty;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"killerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string killerName
        {
            get { return _killerName; }
            set { _killerName = value; }
        }

        private long? _killTime;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"killTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long killTime
        {
            get { return _killTime.GetValueOrDefault(); }
            set { _killTime = value; }
        }

        private int? _bossType;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bossType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossType
        {
            get { return _bossType.GetValueOrDefault(); }
            set { _bossType = value; }
        }

        /// <summary>
        /// ?? default(bool) is equivalent to GetValueOrDefault and gives false when unset; false
        /// matches the DefaultValue and is not written.
        /// </summary>
        private bool? _awaked;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"awaked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool awaked
        {
            get { return _awaked ?? default(bool); }
            set { _awaked = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// One entry of BossProto.damageList; all three members are required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"DamageProto")]
    public class DamageProto : global::ProtoBuf.IExtensible
    {

        private int? _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId.GetValueOrDefault(); }
            set { _playerId = value; }
        }


        /// <summary>
        /// Null until assigned, as with the other required strings that have no initialiser.
        /// </summary>
        private string _playerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string playerName
        {
            get { return _playerName ?? (_playerName = default(string)); }
            set { _playerName = value; }
        }


        /// <summary>
        /// 64-bit, so values above the int range fit; for example, 3,000,000,000 exceeds
        /// int.MaxValue of 2,147,483,647 but is stored here unchanged.
        /// </summary>
        private long? _damage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long damage
        {
            get { return _damage.GetValueOrDefault(); }
            set { _damage = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Record keyed by a required type and bossInstId, with optional player, damage and remaining
    /// values and an optional full BossProto snapshot.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossNoteProto")]
    public class BossNoteProto : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// type and bossInstId use plain int fields, so a new instance holds 0 with no unset state;
        /// both are required and therefore always written.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private int _bossInstId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossInstId
        {
            get { return _bossInstId; }
            set { _bossInstId = value; }
        }

        private int? _playerId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerId
        {
            get { return _playerId.GetValueOrDefault(); }
            set { _playerId = value; }
        }

        /// <summary>
        /// Empty-string default like BossProto.finderName, so it is skipped when empty.
        /// </summary>
        private string _playerName = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }

        /// <summary>
        /// Plain long with DefaultValue 0: a fresh instance holds 0, and that 0 is not written.
        /// </summary>
        private long _damage;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        /// <summary>
        /// Nullable, yet encoded the same way as damage: 0 is omitted and a missing field reads as
        /// 0.
        /// </summary>
        private long? _remainHp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"remainHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long remainHp
        {
            get { return _remainHp.GetValueOrDefault(); }
            set { _remainHp = value; }
        }

        /// <summary>
        /// Optional nested BossProto, where null means field 7 is absent. When it is present, its
        /// own required instId is always part of the nested bytes.
        /// </summary>
        private BossProto _bossInfo;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BossProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
    
    /// <summary>
    /// Request with four required ints and an optional useItemId; no member is validated here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BossAttackRequestProto")]
    public class BossAttackRequestProto : global::ProtoBuf.IExtensible
    {

        private int? _battleType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleType
        {
            get { return _battleType.GetValueOrDefault(); }
            set { _battleType = value; }
        }


        private int? _attackType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackType
        {
            get { return _attackType.GetValueOrDefault(); }
            set { _attackType = value; }
        }


        private int? _bossInstId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossInstId
        {
            get { return _bossInstId.GetValueOrDefault(); }
            set { _bossInstId = value; }
        }


        private int? _formationId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int formationId
        {
            get { return _formationId.GetValueOrDefault(); }
            set { _formationId = value; }
        }


        /// <summary>
        /// useItemId = 0 is the skip value, so leaving it unset and sending 0 look the same to a
        /// reader.
        /// </summary>
        private int? _useItemId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"useItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int useItemId
        {
            get { return _useItemId ?? default(int); }
            set { _useItemId = value; }
        }

        private ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

    }
}
