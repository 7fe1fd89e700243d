/*
 * Defines a protobuf-net message with three optional fields: a nested BossInfoProto, a 64-bit
 * integer and a 32-bit integer. Each field is written only when it differs from its declared
 * default. Unknown fields read from the wire are kept in an extension store, so they survive a
 * read-then-write round trip.
 */
using pb = global::ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"HardStageProto")]
    public class HardStageProto : pb::IExtensible
    {
        public HardStageProto() {}

        /// <summary>
        /// Null means field 1 is left out of the output. When the input has no field 1, this stays
        /// null after reading, so callers must check it before use.
        /// </summary>
        private BossInfoProto _hardBossInfo = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"hardBossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BossInfoProto hardBossInfo
        {
            get { return _hardBossInfo; }
            set { _hardBossInfo = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint. A value of 0 is skipped, small positive values
        /// take one or two bytes, and any negative value takes ten bytes.
        /// </summary>
        private long _lastChallengeFailTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastChallengeFailTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastChallengeFailTime
        {
            get { return _lastChallengeFailTime; }
            set { _lastChallengeFailTime = value; }
        }
        private int _failTimesToday = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"failTimesToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int failTimesToday
        {
            get { return _failTimesToday; }
            set { _failTimesToday = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension pb::IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
