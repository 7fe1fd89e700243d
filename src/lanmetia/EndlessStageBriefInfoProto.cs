/*
 * Briefly describes one stage as a protobuf-net message: a stage id, an integer event value and a
 * double rate. Lists in EndlessStageOptionProto and EndlessDifficultyLevelChangeProto hold this
 * type.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EndlessStageBriefInfoProto")]
    public class EndlessStageBriefInfoProto : IExtensible
    {
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// 0 is skipped when writing, so a sender cannot mark an event value of 0 explicitly; it
        /// arrives the same as one that was never set.
        /// </summary>
        private int _specialEvent;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"specialEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int specialEvent
        {
            get { return _specialEvent; }
            set { _specialEvent = value; }
        }

        /// <summary>
        /// On arrival, a rate of 0 cannot be told apart from a rate that was not sent, since both
        /// leave the field at 0.
        /// </summary>
        private double _scoreRate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"scoreRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double scoreRate
        {
            get { return _scoreRate; }
            set { _scoreRate = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
