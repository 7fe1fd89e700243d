/*
 * Pairs two RewardProto sub-messages under fields 1 and 2 as a protobuf-net message. Either one
 * may be absent.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EndlessCompleteStageRewardProto")]
    public class EndlessCompleteStageRewardProto : IExtensible
    {
        /// <summary>
        /// Defaults to null. A null reference writes nothing, and a missing field reads back as
        /// null, so readers must check before use.
        /// </summary>
        private RewardProto _normalCompleteReward;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"normalCompleteReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto normalCompleteReward
        {
            get { return _normalCompleteReward; }
            set { _normalCompleteReward = value; }
        }

        /// <summary>
        /// An instance whose members are all at their defaults is still written, as an empty
        /// sub-message. The receiver then gets a non-null object here, which is not the same as
        /// when null is sent.
        /// </summary>
        private RewardProto _firstCompleteDifficultyReward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"firstCompleteDifficultyReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto firstCompleteDifficultyReward
        {
            get { return _firstCompleteDifficultyReward; }
            set { _firstCompleteDifficultyReward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
