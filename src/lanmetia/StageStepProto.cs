/*
 * Reports one stage step over protobuf-net: a result code, currentStageId, rankId and progress, a
 * NormalStageDetailProto in detail, an optional HeroLevelUpProto, and a nextProcessId together
 * with a second NormalStageDetailProto in nextDetail. The three nested members are null until set
 * or read, and each is written only when it is non-null.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageStepProto")]
    public class StageStepProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Field 2 is named currentStageId here rather than stageId. The number, not the name,
        /// decides which bytes fill which property.
        /// </summary>
        private int _currentStageId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentStageId
        {
            get { return _currentStageId; }
            set { _currentStageId = value; }
        }

        private int _rankId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; }
        }

        private int _progress;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"progress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        /// <summary>
        /// The detail and nextDetail members share the type NormalStageDetailProto but sit at
        /// fields 5 and 8, with tags 0x2A and 0x42. Those distinct numbers are what keep the two
        /// apart on the wire.
        /// </summary>
        private NormalStageDetailProto _detail;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"detail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public NormalStageDetailProto detail
        {
            get { return _detail; }
            set { _detail = value; }
        }

        /// <summary>
        /// The levelupHero member stays null unless the sender included field 6, so callers must
        /// check it before use.
        /// </summary>
        private HeroLevelUpProto _levelupHero;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"levelupHero", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public HeroLevelUpProto levelupHero
        {
            get { return _levelupHero; }
            set { _levelupHero = value; }
        }

        /// <summary>
        /// The nextProcessId member is field 7, numbered between the two detail messages, and a
        /// value of zero is not sent.
        /// </summary>
        private int _nextProcessId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"nextProcessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextProcessId
        {
            get { return _nextProcessId; }
            set { _nextProcessId = value; }
        }

        private NormalStageDetailProto _nextDetail;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"nextDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public NormalStageDetailProto nextDetail
        {
            get { return _nextDetail; }
            set { _nextDetail = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
