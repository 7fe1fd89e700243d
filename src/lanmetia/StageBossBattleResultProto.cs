/*
 * Reports the outcome of a boss battle in twelve protobuf-net fields: a result code, the rankid
 * and stageId, then nextRankId, nextBigStageId and nextStageId, battleTimes and stageTimes, star
 * and maxStar, a long lastChallengeFailTime and failTimesToday. Every field is optional with a
 * zero default. Only non-zero members reach the wire, and a receiver fills the rest with zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StageBossBattleResultProto")]
    public class StageBossBattleResultProto : IExtensible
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
        /// Here rankid is field 2 and stageId is field 3, unlike in the begin and finish messages.
        /// Each class's numbers are its own contract and must stay fixed, or older peers will read
        /// values into the wrong properties.
        /// </summary>
        private int _rankid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rankid
        {
            get { return _rankid; }
            set { _rankid = value; }
        }

        private int _stageId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// The nextRankId, nextBigStageId and nextStageId fields take numbers 4 to 6 in that order,
        /// with tags 0x20, 0x28 and 0x30. For example, a nextStageId of 12 is encoded as 0x30 0x0C.
        /// </summary>
        private int _nextRankId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"nextRankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextRankId
        {
            get { return _nextRankId; }
            set { _nextRankId = value; }
        }

        private int _nextBigStageId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"nextBigStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextBigStageId
        {
            get { return _nextBigStageId; }
            set { _nextBigStageId = value; }
        }

        private int _nextStageId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"nextStageId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int nextStageId
        {
            get { return _nextStageId; }
            set { _nextStageId = value; }
        }

        /// <summary>
        /// The battleTimes and stageTimes fields are 7 and 8. The setters store any value, and a
        /// negative int written as a TwosComplement varint takes ten bytes instead of one or two.
        /// </summary>
        private int _battleTimes;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"battleTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleTimes
        {
            get { return _battleTimes; }
            set { _battleTimes = value; }
        }

        private int _stageTimes;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"stageTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stageTimes
        {
            get { return _stageTimes; }
            set { _stageTimes = value; }
        }

        /// <summary>
        /// Nothing in this class relates star to maxStar. Fields 9 and 10 are set independently, so
        /// any rule between them is kept only by whoever fills the message.
        /// </summary>
        private int _star;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }

        private int _maxStar;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"maxStar", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int maxStar
        {
            get { return _maxStar; }
            set { _maxStar = value; }
        }

        /// <summary>
        /// This field, lastChallengeFailTime, is the only 64-bit member, at field 11 with tag 0x58.
        /// Values beyond the int range survive the round trip.
        /// </summary>
        private long _lastChallengeFailTime;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"lastChallengeFailTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastChallengeFailTime
        {
            get { return _lastChallengeFailTime; }
            set { _lastChallengeFailTime = value; }
        }

        /// <summary>
        /// Field 12 (tag 0x60) is the highest number in use. A new member needs a number above 12
        /// to avoid a clash, and an older reader will put such a member into the extension object.
        /// </summary>
        private int _failTimesToday;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"failTimesToday", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int failTimesToday
        {
            get { return _failTimesToday; }
            set { _failTimesToday = value; }
        }

        /// <summary>
        /// Holds unrecognised fields so that re-serializing this object keeps fields written by a
        /// wider schema.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
