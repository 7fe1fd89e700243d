/*
 * Carries a raid PvP score breakdown as five independent int fields under tags 1 to 5. It shares
 * the names comboNum, comboX and totalScore with RaidbossScoreStatisticProto but not their tag
 * numbers: comboNum is tag 2 here and tag 5 there. The two types are therefore not
 * wire-compatible.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RaidpvpScoreStatisticProto")]
    public class RaidpvpScoreStatisticProto : IExtensible
    {
        private int _score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _comboNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"comboNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int comboNum
        {
            get { return _comboNum; }
            set { _comboNum = value; }
        }

        private int _comboX;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"comboX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int comboX
        {
            get { return _comboX; }
            set { _comboX = value; }
        }

        /// <summary>
        /// totalScore is stored as sent. Nothing here recomputes it from score, comboNum or comboX,
        /// so a sender that updates only those leaves it stale.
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
        /// groupX sits at tag 5 after totalScore. Like every int here, it is omitted when 0 and
        /// costs ten bytes when negative.
        /// </summary>
        private int _groupX;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"groupX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int groupX
        {
            get { return _groupX; }
            set { _groupX = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
