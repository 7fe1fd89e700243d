/*
 * Carries three required day counters for a day-based target activity as a protobuf-net message;
 * each is written on every serialize, even when 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SevenDaysTargetDayProto")]
    public class SevenDaysTargetDayProto : IExtensible
    {
        /// <summary>
        /// The class does not relate the three values to one another or check their ranges.
        /// </summary>
        private int _day;
        /// <summary>
        /// 几日
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"day", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private int _finishDay;
        /// <summary>
        /// 当前日期
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"finishDay", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int finishDay
		{
            get { return _finishDay; }
            set { _finishDay = value; }
        }
        private int _rewardDay;
        /// <summary>
        /// 充值奖励当日
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"rewardDay", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int rewardDay
		{
            get { return _rewardDay; }
            set { _rewardDay = value; }
        }

        /// <summary>
        /// Stores fields this class does not map, so they are kept when the object is written out
        /// again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
