/*
 * Carries five integers describing a score, as a protobuf-net message: a base value, three factors
 * and a total under fields 1 to 5.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EndlessScoreStatisticProto")]
    public class EndlessScoreStatisticProto : IExtensible
    {
        /// <summary>
        /// A baseScore of 250 is written as the key 0x08 followed by the two varint bytes 0xFA
        /// 0x01.
        /// </summary>
        private int _baseScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int baseScore
        {
            get { return _baseScore; }
            set { _baseScore = value; }
        }

        /// <summary>
        /// Like every integer here, 0 is not written, and a negative value would take ten bytes as
        /// a varint.
        /// </summary>
        private int _difficultyX;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"difficultyX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int difficultyX
        {
            get { return _difficultyX; }
            set { _difficultyX = value; }
        }

        private int _eventX;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"eventX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int eventX
        {
            get { return _eventX; }
            set { _eventX = value; }
        }

        private int _firstCompleteX;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"firstCompleteX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int firstCompleteX
        {
            get { return _firstCompleteX; }
            set { _firstCompleteX = value; }
        }

        /// <summary>
        /// Stored exactly as sent. Nothing in this class derives it from the other four members, so
        /// any relation among them is up to the sender.
        /// </summary>
        private int _totalScore;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
