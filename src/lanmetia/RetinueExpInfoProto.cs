/*
 * Level and experience of one retinue, as carried in RetinueExpChangeProto's list: retinue id,
 * level and experience under tags 1 to 3, all varint ints omitted when zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueExpInfoProto")]
    public class RetinueExpInfoProto : IExtensible
    {
        private int _retinueId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        /// <summary>
        /// An int here, unlike the double experience fields of RelicStatueProto, so values beyond
        /// int range cannot be carried in this message.
        /// </summary>
        private int _exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// Unknown tags met during decoding are kept here and written back on serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
