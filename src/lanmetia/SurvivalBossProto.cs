/*
 * Describes one boss as six int fields in a protobuf-net message: an id, the boss id, a prefix id,
 * an added skill id, a difficulty and an altar type. Every field is a varint left off the wire
 * when 0, so a boss whose fields are all 0 and that holds no extension data encodes to an empty
 * message and reads back identical to a fresh instance.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SurvivalBossProto")]
    public class SurvivalBossProto : IExtensible
    {
        /// <summary>
        /// id and bossId are separate fields (1 and 2); nothing here derives one from the other or
        /// checks that they agree.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _bossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        private int _prefixId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"prefixId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int prefixId
        {
            get { return _prefixId; }
            set { _prefixId = value; }
        }

        /// <summary>
        /// An addSkillId of 0 is not sent, so a receiver sees the same 0 whether the sender set it
        /// or left it out.
        /// </summary>
        private int _addSkillId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"addSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int addSkillId
        {
            get { return _addSkillId; }
            set { _addSkillId = value; }
        }

        /// <summary>
        /// bossDifficult has no range check; a negative value would still encode, as ten varint
        /// bytes.
        /// </summary>
        private int _bossDifficult;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bossDifficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossDifficult
        {
            get { return _bossDifficult; }
            set { _bossDifficult = value; }
        }

        private int _altarType;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"altarType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int altarType
        {
            get { return _altarType; }
            set { _altarType = value; }
        }

        /// <summary>
        /// Keeps unknown fields for round-tripping.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
