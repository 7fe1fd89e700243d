/*
 * Carries the reply to a claim of an achievement reward as a protobuf-net message: a required
 * outcome code, an optional reward and an optional follow-up progress value. Optional members are
 * written only when they differ from their declared defaults. Fields the class does not know are
 * kept in a lazily created extension store, so they survive a re-serialize.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"AchievementGetRewardProto")]
    public class AchievementGetRewardProto : IExtensible
    {
        /// <summary>
        /// Because the code is required, it is written even when it is 0, so field 1 is always on
        /// the wire.
        /// </summary>
        private int _result;
        /// <summary>
        /// 领取结果，0：成功，1：失败
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Stays null when field 2 is missing from the wire, so readers must check it before use.
        /// </summary>
        private RewardProto _reward;
        /// <summary>
        /// 奖励内容
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// A value of exactly 0 equals the default and is omitted, so a reader cannot tell 0 from
        /// an absent field.
        /// </summary>
        private double _nextItemCurNum;
        /// <summary>
        /// 下阶段成就当前值
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"nextItemCurNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double nextItemCurNum
        {
            get { return _nextItemCurNum; }
            set { _nextItemCurNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
