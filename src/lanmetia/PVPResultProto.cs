/*
 * Defines the protobuf-net messages for a PVP battle result. A result holds a retinue list, a list
 * of rounds, a required winner code, two required hero records and optional statistics. Each round
 * lists actions, each action lists messages, and each message pairs an integer type with a raw
 * byte payload, so a reader walks result, then round, then action, then message, in list order.
 * The integer indexes in the statistics and actions are stored as given, and nothing in these
 * classes ties them to the retinue list. Every class keeps an extension store, so unknown tags
 * survive a read and a later write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPResultProto")]
    public class PVPResultProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Retinue records go under tag 1 and are appended to this fixed list on read. Wire order
        /// follows list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PVPRetinueProto> _retinues = new global::System.Collections.Generic.List<PVPRetinueProto>();
        [global::ProtoBuf.ProtoMember(1, Name=@"retinues", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PVPRetinueProto> retinues
        {
            get { return _retinues; }
        }
        /// <summary>
        /// Rounds go under tag 2 as nested messages. The list is get-only, so a result is built by
        /// adding rounds, not by assigning a list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PVPRoundProto> _pvpRounds = new global::System.Collections.Generic.List<PVPRoundProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pvpRounds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PVPRoundProto> pvpRounds
        {
            get { return _pvpRounds; }
        }

        private int _winner;
        /// <summary>
        /// The required winner code is always written, even when zero. Its meaning is not defined
        /// in these classes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"winner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int winner
        {
            get { return _winner; }
            set { _winner = value; }
        }
        private PVPHeroProto _me;
        /// <summary>
        /// me and enemy share PVPHeroProto and are required, but they have no initializer, so both
        /// are null on a newly constructed object until assigned.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"me", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVPHeroProto me
        {
            get { return _me; }
            set { _me = value; }
        }
        private PVPHeroProto _enemy;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"enemy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PVPHeroProto enemy
        {
            get { return _enemy; }
            set { _enemy = value; }
        }
        private PVPStatisticProto _statistic = null;
        /// <summary>
        /// The optional statistics go under tag 6. Null means the tag was absent from input or was
        /// never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"statistic", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PVPStatisticProto statistic
        {
            get { return _statistic; }
            set { _statistic = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Summary attached to a result: mvpIndex and mvpReason are required, and loseType falls back
    /// to zero.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPStatisticProto")]
    public class PVPStatisticProto : global::ProtoBuf.IExtensible
    {
        private int _mvpIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"mvpIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mvpIndex
        {
            get { return _mvpIndex; }
            set { _mvpIndex = value; }
        }
        private string _mvpReason;
        /// <summary>
        /// This required string has no initializer, so it is null on a new object, unlike the
        /// empty-string defaults of the optional strings in this file.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mvpReason", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mvpReason
        {
            get { return _mvpReason; }
            set { _mvpReason = value; }
        }
        private int _loseType = default(int);
        /// <summary>
        /// Zero is both the initial value and the declared default, so a zero loseType is never put
        /// on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int loseType
        {
            get { return _loseType; }
            set { _loseType = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Hero record in two groups. Tags 1 to 8 are required longs, written on every serialization.
    /// Tags 9 to 14 are optional, with empty-string or zero defaults that are left out when
    /// unchanged.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPHeroProto")]
    public class PVPHeroProto : global::ProtoBuf.IExtensible
    {
        private long _AR;
        /// <summary>
        /// Each required long is written even when zero. Under TwosComplement a negative value
        /// costs ten bytes, where ZigZag would keep small negatives short.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long AR
        {
            get { return _AR; }
            set { _AR = value; }
        }
        private long _DR;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"DR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DR
        {
            get { return _DR; }
            set { _DR = value; }
        }
        private long _HR;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"HR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HR
        {
            get { return _HR; }
            set { _HR = value; }
        }
        private long _ER;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"ER", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ER
        {
            get { return _ER; }
            set { _ER = value; }
        }
        private long _CR;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"CR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CR
        {
            get { return _CR; }
            set { _CR = value; }
        }
        private long _WR;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"WR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long WR
        {
            get { return _WR; }
            set { _WR = value; }
        }
        private long _GP;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"GP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GP
        {
            get { return _GP; }
            set { _GP = value; }
        }
        private long _SR;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"SR", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SR
        {
            get { return _SR; }
            set { _SR = value; }
        }
        private string _name = "";
        /// <summary>
        /// The name defaults to an empty string. An empty name is not written, and a reader that
        /// gets no tag 9 keeps the empty string.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private int _playerId = default(int);
        /// <summary>
        /// playerId, sex, level, reborns and grade all follow one pattern: zero is skipped on write
        /// and comes back as zero on read, so a zero value and an absent one look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private int _sex = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _reborns = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }
        private int _grade = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int grade
        {
            get { return _grade; }
            set { _grade = value; }
        }

        /// <summary>
        /// Unknown fields read into this store are written back out on the next serialization of
        /// the same object.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One retinue in the battle: index, retinueId and maxHp are required, and the other fields are
    /// optional with zero defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPRetinueProto")]
    public class PVPRetinueProto : global::ProtoBuf.IExtensible
    {
        private int _index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int index
        {
            get { return _index; }
            set { _index = value; }
        }
        private int _retinueId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }
        private long _maxHp;
        /// <summary>
        /// maxHp is a 64-bit field, so values beyond the int range still round-trip.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long maxHp
        {
            get { return _maxHp; }
            set { _maxHp = value; }
        }
        private long _bp = default(long);
        /// <summary>
        /// bp, retinueType and awakeLv default to zero and are not written while zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long bp
        {
            get { return _bp; }
            set { _bp = value; }
        }
        private int _retinueType = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"retinueType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueType
        {
            get { return _retinueType; }
            set { _retinueType = value; }
        }
        private int _awakeLv = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"awakeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int awakeLv
        {
            get { return _awakeLv; }
            set { _awakeLv = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Round record: a required round number plus the actions of that round, kept in list order.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPRoundProto")]
    public class PVPRoundProto : global::ProtoBuf.IExtensible
    {
        private int _round;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
        /// <summary>
        /// Actions are appended in wire order on read. That order is the only ordering these
        /// classes keep for actions within a round.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PVPActionProto> _pvpActions = new global::System.Collections.Generic.List<PVPActionProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pvpActions", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PVPActionProto> pvpActions
        {
            get { return _pvpActions; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Action record: actorIndex is required, actorId is optional, and the message list sits at tag
    /// 2 between them. Tag numbers, not declaration order, fix the wire layout.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPActionProto")]
    public class PVPActionProto : global::ProtoBuf.IExtensible
    {
        private int _actorIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"actorIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int actorIndex
        {
            get { return _actorIndex; }
            set { _actorIndex = value; }
        }
        private readonly global::System.Collections.Generic.List<PVPMessageProto> _pvpMessages = new global::System.Collections.Generic.List<PVPMessageProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"pvpMessages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PVPMessageProto> pvpMessages
        {
            get { return _pvpMessages; }
        }

        private int _actorId = default(int);
        /// <summary>
        /// A zero actorId is omitted on write, so a zero id and a missing id read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"actorId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int actorId
        {
            get { return _actorId; }
            set { _actorId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Message record: a required integer type and an optional raw payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PVPMessageProto")]
    public class PVPMessageProto : global::ProtoBuf.IExtensible
    {
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private byte[] _data = null;
        /// <summary>
        /// The payload is written as a length-delimited byte string and is not interpreted here. A
        /// null payload skips tag 2, and a read without tag 2 leaves null, so readers must
        /// null-check data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
