/*
 * Four integers at tags 1–4 make up this protobuf-net message, and BattlePersonInfoProto holds a
 * list of them under its weapon tag. Each value travels as a plain varint and is left out when
 * zero, so a reader fills any missing member with 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BattleWeaponProto")]
    public class BattleWeaponProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Under TwosComplement a negative value is sign-extended to 64 bits, so raise = -1 costs
        /// ten payload bytes while raise = 1 costs one.
        /// </summary>
        private int _raise;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int raise
        {
            get { return _raise; }
            set { _raise = value; }
        }

        /// <summary>
        /// Extension slot: protobuf-net keeps tags this class does not declare on read and emits
        /// them again on write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
