/*
 * Carries a raid-boss score breakdown as nine independent int fields under tags 1 to 9, ending in
 * totalScore. Zero is every field's default and is never written, so a zero field cannot be told
 * apart from an absent one.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RaidbossScoreStatisticProto")]
    public class RaidbossScoreStatisticProto : IExtensible
    {
        /// <summary>
        /// Each int here is a plain varint: 0 is omitted entirely, 127 takes one byte, 128 takes
        /// two, and a negative value takes ten, so non-negative scores stay compact.
        /// </summary>
        private int _damageScore;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"damageScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int damageScore
        {
            get { return _damageScore; }
            set { _damageScore = value; }
        }

        private int _attackScore;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int attackScore
        {
            get { return _attackScore; }
            set { _attackScore = value; }
        }

        /// <summary>
        /// friendX, comradeX, comboX and mvpX sit at tags 3, 4, 6 and 8, interleaved with the count
        /// fields. When decoding, the tag decides where each value lands, not the declaration
        /// order.
        /// </summary>
        private int _friendX;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"friendX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int friendX
        {
            get { return _friendX; }
            set { _friendX = value; }
        }

        private int _comradeX;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"comradeX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int comradeX
        {
            get { return _comradeX; }
            set { _comradeX = value; }
        }

        private int _comboNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int comboNum
        {
            get { return _comboNum; }
            set { _comboNum = value; }
        }

        private int _comboX;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"comboX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int comboX
        {
            get { return _comboX; }
            set { _comboX = value; }
        }

        private int _mvpNumber;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mvpNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mvpNumber
        {
            get { return _mvpNumber; }
            set { _mvpNumber = value; }
        }

        private int _mvpX;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mvpX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mvpX
        {
            get { return _mvpX; }
            set { _mvpX = value; }
        }

        /// <summary>
        /// totalScore at tag 9 is read as sent, and the class never derives it from the fields
        /// above, so changing one of those fields does not update it.
        /// </summary>
        private int _totalScore;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalScore
        {
            get { return _totalScore; }
            set { _totalScore = value; }
        }

        /// <summary>
        /// Unknown tags read from the wire are kept here and re-emitted on serialization, so a
        /// message passed through this class keeps its undeclared fields.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
