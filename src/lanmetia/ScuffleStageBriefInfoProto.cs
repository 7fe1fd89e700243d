/*
 * Small protobuf-net message pairing an int32 stageId with a double winScoreRate;
 * ScuffleStageOptionProto carries a list of them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ScuffleStageBriefInfoProto")]
    public class ScuffleStageBriefInfoProto : IExtensible
    {
        /// <summary>
        /// Key 0x08; a stageId of 0 is not written and reads back as 0.
        /// </summary>
        private int _stageId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// A double, so fractional values such as 0.5 are kept; 0 equals the declared default and
        /// is left off the wire.
        /// </summary>
        private double _winScoreRate;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"winScoreRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double winScoreRate
        {
            get { return _winScoreRate; }
            set { _winScoreRate = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
