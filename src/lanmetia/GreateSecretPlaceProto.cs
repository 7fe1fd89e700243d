using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GreateSecretPlaceProto")]
    public class GreateSecretPlaceProto : IExtensible
    {
        private int _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _highestLevel;
        /// <summary>
        /// The class does not require highestLevel to be at least level. Both are independent
        /// varints, and either may arrive as 0 when omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"highestLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int highestLevel
        {
            get { return _highestLevel; }
            set { _highestLevel = value; }
        }

        private OpponentProto _opponent;
        /// <summary>
        /// opponent is null unless tag 3 was present or a caller set it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"opponent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public OpponentProto opponent
        {
            get { return _opponent; }
            set { _opponent = value; }
        }

        private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> reward
        {
            get { return _reward; }
        }

        private int _mysteryStoneOriginal;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"mysteryStoneOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mysteryStoneOriginal
        {
            get { return _mysteryStoneOriginal; }
            set { _mysteryStoneOriginal = value; }
        }

        private long _countDown;
        /// <summary>
        /// countDown is a 64-bit varint, so values beyond the int range survive. For example,
        /// 5,000,000,000 takes five payload bytes, and the default of 0 is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"countDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long countDown
        {
            get { return _countDown; }
            set { _countDown = value; }
        }

        /// <summary>
        /// Like reward, this readonly list is filled in place, so clear it before reusing the
        /// instance for another read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueFormationProto> _retinueFormation = new global::System.Collections.Generic.List<RetinueFormationProto>();
        [global::ProtoBuf.ProtoMember(7, Name = @"retinueFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueFormationProto> retinueFormation
        {
            get { return _retinueFormation; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
