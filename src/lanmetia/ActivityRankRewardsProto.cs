/*
 * Pairs a required rank with the list of reward items granted for it, as a protobuf-net message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityRankRewardsProto")]
    public class ActivityRankRewardsProto : IExtensible
    {
        /// <summary>
        /// Required, so it is written even when 0.
        /// </summary>
        private int _rank;
        /// <summary>
        /// 排名
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        /// <summary>
        /// Getter-only; entries under tag 2 are appended during deserialization, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _reward = new global::System.Collections.Generic.List<ActivityItemProto>();
        /// <summary>
        /// 奖励列表
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActivityItemProto> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// Stores fields this class does not recognize, created lazily when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
