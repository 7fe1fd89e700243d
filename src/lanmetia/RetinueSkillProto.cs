/*
 * Holds three optional int32 values, skill, retinueId and retinueRank, as a protobuf-net contract
 * with field numbers 1 to 3 and an extension slot for fields it does not declare.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueSkillProto")]
    public class RetinueSkillProto : IExtensible
    {
        /// <summary>
        /// A value of 0 matches the declared default, so it is not written; a reader that finds the
        /// field absent also leaves it at 0, which makes 0 and missing indistinguishable.
        /// </summary>
        private int _skill;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"skill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int skill
        {
            get { return _skill; }
            set { _skill = value; }
        }

        private int _retinueId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        private int _retinueRank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"retinueRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueRank
        {
            get { return _retinueRank; }
            set { _retinueRank = value; }
        }

        /// <summary>
        /// Keeps undeclared wire data between a read and a later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
