/*
 * Summarises a stage as eight optional scalars at tags 1 to 8 plus a repeated list of
 * NormalStageDetailProto at tag 9. The serializer fills the scalars through the setters and
 * appends detail records into the read-only list, so the brief and its details travel as one
 * message. Unknown tags are kept in the extension object and written back out on serialization.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"NormalStageBriefProto")]
    public class NormalStageBriefProto : IExtensible
    {
        /// <summary>
        /// The key for tag 1 is 0x08. A value of 0 is omitted, so readers see 0 whether or not it
        /// was sent.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _currentStageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentStageId
        {
            get { return _currentStageId; }
            set { _currentStageId = value; }
        }

        private int _stageType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageType
        {
            get { return _stageType; }
            set { _stageType = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _bossId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }

        /// <summary>
        /// progress is a double, unlike the int fields around it, so it can hold fractional values.
        /// A value of 0.0 is omitted on write.
        /// </summary>
        private double _progress;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        private int _difficulty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        /// <summary>
        /// The key for tag 8 is 0x40, which is (8 &lt;&lt; 3) | 0. For example, rankid = 1 writes
        /// the two bytes 0x40 0x01.
        /// </summary>
        private int _rankid;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankid
        {
            get { return _rankid; }
            set { _rankid = value; }
        }

        /// <summary>
        /// Each NormalStageDetailProto becomes a separate record with key 0x4A, which is (9
        /// &lt;&lt; 3) | 2, followed by its length. List order is kept on the wire. The list is
        /// never null, and reading appends to whatever it already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<NormalStageDetailProto> _detail = new global::System.Collections.Generic.List<NormalStageDetailProto>();
        [global::ProtoBuf.ProtoMember(9, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<NormalStageDetailProto> detail
        {
            get { return _detail; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
