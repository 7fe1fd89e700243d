/*
 * Holds an int result, a nested RewardProto and two int ids as optional protobuf-net fields under
 * tags 1 to 4. The layout matches ActivitySeckillBuyResultProto and
 * ActivityUpgradeGetRewardResultProto tag for tag, so the same bytes decode into any of the three.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivitySpendGetRewardResultProto")]
    public class ActivitySpendGetRewardResultProto : IExtensible
    {
        /// <summary>
        /// A result of 0 is not written. A negative result, sent as a two's-complement varint,
        /// takes ten bytes on the wire.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Nested message under tag 2, written length-prefixed. A null reward is skipped and stays
        /// null after reading.
        /// </summary>
        private RewardProto _reward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private int _mainId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }

        private int _activityId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int activityId
        {
            get { return _activityId; }
            set { _activityId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
