/*
 * Declares the protobuf-net messages for a guild war reply, in a nested tree. The reply wraps a
 * result code and an optional war record. The war record names a land and holds one camp message
 * for each side. Each camp lists its players, and each player lists RetinueInfosProto entries,
 * which are declared in RetinuesFormationsProto.cs. Serialization walks that tree from the outer
 * reply down and writes every field under its tag number, and deserialization rebuilds the same
 * tree. Every class keeps an extension store, so fields with tags it does not map survive a read
 * and a later write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace lanmetia
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildWarResponseProto")]
    public class GuildWarResponseProto : global::ProtoBuf.IExtensible
    {
        private int _result;
        /// <summary>
        /// The required tag 1 is written on every serialization, even when it holds zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private PlanesGuildWarProto _warInfo = null;
        /// <summary>
        /// The optional nested message is skipped on write when null, so callers must null-check
        /// warInfo after a read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"warInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public PlanesGuildWarProto warInfo
        {
            get { return _warInfo; }
            set { _warInfo = value; }
        }

        /// <summary>
        /// Store for unknown fields. protobuf-net creates it only when a read meets an unmapped
        /// tag, or when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One contested land: landId is required, and both sides are optional fields of the same camp
    /// type, so either side may read back as null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlanesGuildWarProto")]
    public class PlanesGuildWarProto : global::ProtoBuf.IExtensible
    {
        private int _landId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"landId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int landId
        {
            get { return _landId; }
            set { _landId = value; }
        }
        private CampInfoProto _attackerInfo = null;
        /// <summary>
        /// The tag numbers, not the property names, decide which side a peer reads, so tags 2 and 3
        /// must stay paired with attackerInfo and defenderInfo.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"attackerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CampInfoProto attackerInfo
        {
            get { return _attackerInfo; }
            set { _attackerInfo = value; }
        }
        private CampInfoProto _defenderInfo = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defenderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public CampInfoProto defenderInfo
        {
            get { return _defenderInfo; }
            set { _defenderInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// One side of a war. guildId and curAttendPlayerNum are required, while maxAttendPlayerNum and
    /// preparedTime fall back to zero when absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CampInfoProto")]
    public class CampInfoProto : global::ProtoBuf.IExtensible
    {
        private int _guildId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"guildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guildId
        {
            get { return _guildId; }
            set { _guildId = value; }
        }
        private int _curAttendPlayerNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"curAttendPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int curAttendPlayerNum
        {
            get { return _curAttendPlayerNum; }
            set { _curAttendPlayerNum = value; }
        }
        private int _maxAttendPlayerNum = default(int);
        /// <summary>
        /// The declared default matches the field's initial zero, so a zero value is omitted on
        /// write, and a reader that gets no tag 3 sees zero, the same as if it had been sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxAttendPlayerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int maxAttendPlayerNum
        {
            get { return _maxAttendPlayerNum; }
            set { _maxAttendPlayerNum = value; }
        }
        /// <summary>
        /// Read-only list: protobuf-net adds decoded players to this existing instance instead of
        /// replacing it. Each player is written as its own tag 4 entry, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<PlayerInfoProto> _playerInfo = new global::System.Collections.Generic.List<PlayerInfoProto>();
        [global::ProtoBuf.ProtoMember(4, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PlayerInfoProto> playerInfo
        {
            get { return _playerInfo; }
        }

        private long _preparedTime = default(long);
        /// <summary>
        /// The long is encoded as a varint and, like tag 3, is dropped when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"preparedTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long preparedTime
        {
            get { return _preparedTime; }
            set { _preparedTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"PlayerInfoProto")]
    public class PlayerInfoProto : global::ProtoBuf.IExtensible
    {
        private int _playerId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerId
        {
            get { return _playerId; }
            set { _playerId = value; }
        }
        private string _playerName = "";
        /// <summary>
        /// The name starts as an empty string rather than null. An empty name equals the declared
        /// default, so it is not written, and reading it back gives the empty string again.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string playerName
        {
            get { return _playerName; }
            set { _playerName = value; }
        }
        private int _reborns = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }
        /// <summary>
        /// Repeated entries under tag 4 are appended to this fixed list on read. Callers fill it
        /// with Add, because the property has no setter.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueInfosProto> _retinueInfo = new global::System.Collections.Generic.List<RetinueInfosProto>();
        [global::ProtoBuf.ProtoMember(4, Name=@"retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueInfosProto> retinueInfo
        {
            get { return _retinueInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
