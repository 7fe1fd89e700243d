/*
 * Holds one attack record as a protobuf message: an attacker id and name, an attack type, a
 * result, a lost amount and a time value. Every member is marked required, so protobuf-net writes
 * the numeric ones even when they are zero instead of skipping them.
 */
using System;
using ProtoBuf;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyAttackRecordProto")]
    public class HegemonyAttackRecordProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tags 1 to 6 are the wire contract between sender and receiver, so renumbering a member
        /// breaks reading data written under the old numbers.
        /// </summary>
        private int _attackerId;
        /// <summary>
        /// TwosComplement encodes the int as a plain varint, so a negative id costs ten bytes on
        /// the wire while small positive ids take one or two.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"attackerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackerId
        {
            get { return _attackerId; }
            set { _attackerId = value; }
        }
        private string _attackerName;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"attackerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string attackerName
        {
            get { return _attackerName; }
            set { _attackerName = value; }
        }
        private int _attackType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int attackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }
        private int _result;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        private int _loseValue;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"loseValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int loseValue
        {
            get { return _loseValue; }
            set { _loseValue = value; }
        }
        /// <summary>
        /// A long, varint-encoded, so large time values are not cut to 32 bits; this class does not
        /// fix a unit or an epoch for it.
        /// </summary>
        private long _attackTime;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"attackTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long attackTime
        {
            get { return _attackTime; }
            set { _attackTime = value; }
        }
        /// <summary>
        /// Holds fields whose tags this class does not know, so they survive a read and a later
        /// write; protobuf-net creates it on demand through GetExtensionObject when createIfMissing
        /// is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
