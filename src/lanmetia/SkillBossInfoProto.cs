/*
 * Pairs a repeated int32 bossId list with a 64-bit appearTime in one protobuf-net message, the
 * element type of SkillBattleBeginResponseProto.bossInfo.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SkillBossInfoProto")]
    public class SkillBossInfoProto : IExtensible
    {
        /// <summary>
        /// Despite the singular name this is a list, written unpacked with one key 0x08 per id, so
        /// [2, 9] becomes 08 02 08 09.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _bossId = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> bossId
        {
            get { return _bossId; }
        }

        /// <summary>
        /// A long varint under key 0x10; 0 is treated as absent.
        /// </summary>
        private long _appearTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"appearTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long appearTime
        {
            get { return _appearTime; }
            set { _appearTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
