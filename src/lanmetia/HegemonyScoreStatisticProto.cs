/*
 * Carries score figures as one protobuf message: baseScore, type and totalScore are required,
 * while beatScore and beatLevel are optional with zero defaults. Nothing here computes totalScore
 * from baseScore; whichever side builds the message sets both.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyScoreStatisticProto")]
    public class HegemonyScoreStatisticProto : global::ProtoBuf.IExtensible
    {
        private int _baseScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"baseScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int baseScore
        {
            get { return _baseScore; }
            set { _baseScore = value; }
        }
        /// <summary>
        /// A plain int with no enum behind it here, so any integer passes through unchecked.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _totalScore;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }
        /// <summary>
        /// beatScore and beatLevel are left off the wire at zero, so a reader sees 0 both when the
        /// sender set 0 and when it never set them.
        /// </summary>
        private int _beatScore = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"beatScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beatScore
        {
            get { return _beatScore; }
            set { _beatScore = value; }
        }
        private int _beatLevel = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"beatLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int beatLevel
        {
            get { return _beatLevel; }
            set { _beatLevel = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
