/*
 * Carries cardInstId, awakeTime and lockEndTime, fields 1 to 3, as a protobuf-net message; each
 * property only stores and returns its field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardAwakeResultProto")]
    public class CardAwakeResultProto : IExtensible
    {
        private int _cardInstId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardInstId
        {
            get { return _cardInstId; }
            set { _cardInstId = value; }
        }

        /// <summary>
        /// awakeTime is a 32-bit int while lockEndTime is a 64-bit long, so the two do not cover
        /// the same range. Both are left off the wire when zero.
        /// </summary>
        private int _awakeTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int awakeTime
        {
            get { return _awakeTime; }
            set { _awakeTime = value; }
        }

        private long _lockEndTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lockEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lockEndTime
        {
            get { return _lockEndTime; }
            set { _lockEndTime = value; }
        }

        /// <summary>
        /// Keeps any field numbers this class does not declare, so writing the object back out
        /// preserves them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
