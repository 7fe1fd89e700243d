/*
 * Carries a guild boss reward display as a protobuf-net message: two repeated lists of nested
 * messages plus two scalar values. The lists are created with the object and exposed without
 * setters, so callers fill them with Add and deserialization appends into them. Scalars equal to
 * zero are left off the wire, so a reader sees zero whether the sender wrote zero or nothing.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildBossRewardShowProto")]
    public class GuildBossRewardShowProto : IExtensible
    {
        /// <summary>
        /// Tag 1 is written as one length-delimited entry per element, in list order; an empty list
        /// writes nothing and decodes back to an empty, non-null list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _showList = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"showList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> showList
        {
            get { return _showList; }
        }

        private readonly global::System.Collections.Generic.List<GuildBossRewardBoxProto> _gotRewardList = new global::System.Collections.Generic.List<GuildBossRewardBoxProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"gotRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildBossRewardBoxProto> gotRewardList
        {
            get { return _gotRewardList; }
        }

        /// <summary>
        /// Plain varint encoding with no zigzag step, so a negative value takes ten bytes on the
        /// wire.
        /// </summary>
        private int _unionGold;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"unionGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int unionGold
        {
            get { return _unionGold; }
            set { _unionGold = value; }
        }

        /// <summary>
        /// Stored as a 64-bit varint with no unit conversion here; the value passes through exactly
        /// as set.
        /// </summary>
        private long _remainTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
