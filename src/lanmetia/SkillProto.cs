/*
 * Protobuf-net message with an int32 hitNum, a double damage, an int32 curRank and a repeated
 * reward list of ItemProto messages at fields 1 to 4.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SkillProto")]
    public class SkillProto : IExtensible
    {
        /// <summary>
        /// hitNum and curRank are plain varints: one byte for 0 to 127, two for 128 to 16383, ten
        /// for any negative value.
        /// </summary>
        private int _hitNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hitNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int hitNum
        {
            get { return _hitNum; }
            set { _hitNum = value; }
        }

        /// <summary>
        /// Unlike the two int32 counters, this member is a double; 0 is omitted like the rest.
        /// </summary>
        private double _damage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double damage
        {
            get { return _damage; }
            set { _damage = value; }
        }

        private int _curRank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"curRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int curRank
        {
            get { return _curRank; }
            set { _curRank = value; }
        }

        /// <summary>
        /// Field 4, key 0x22, one nested ItemProto per element; the get-only list starts empty,
        /// decoding appends to it, and an empty list writes no bytes, so a reader cannot tell empty
        /// from absent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> reward
        {
            get { return _reward; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
