/*
 * Holds one set of treasure score figures as a protobuf-net message: baseScore, a double eventX,
 * raceLevel, totalScore and type under tags 1 to 5. Each value equal to zero is left out on write
 * and read back as zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TreasureScoreStatisticProto")]
    public class TreasureScoreStatisticProto : IExtensible
    {
        private int _baseScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int baseScore
        {
            get { return _baseScore; }
            set { _baseScore = value; }
        }

        /// <summary>
        /// The only double in this message. Exactly 0.0 matches the DefaultValue and is not
        /// written.
        /// </summary>
        private double _eventX;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"eventX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double eventX
        {
            get { return _eventX; }
            set { _eventX = value; }
        }

        private int _raceLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"raceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int raceLevel
        {
            get { return _raceLevel; }
            set { _raceLevel = value; }
        }

        /// <summary>
        /// Nothing in this class computes totalScore from baseScore, eventX or raceLevel. All five
        /// fields are set and serialized independently, so any relation between them is kept by
        /// whoever fills the message.
        /// </summary>
        private int _totalScore;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        /// <summary>
        /// The type field sits under tag 5 here, while ToolProto uses tag 1 for its own type; each
        /// tag only has meaning inside its own message.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
