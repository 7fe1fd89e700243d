/*
 * Carries, as a protobuf-net message, an integer instance id, a boolean flag and six optional
 * RewardProto sub-messages numbered 3 to 8. Serialization keys on the ProtoMember numbers, not the
 * property names, so those numbers are what both ends must agree on. Each property just stores and
 * returns its private field. Nothing here ties hasReward to whether any reward slot is filled, so
 * callers have to check the flag and the slot separately.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BossRewardProto")]
    public class BossRewardProto : IExtensible
    {
        /// <summary>
        /// Zero is the declared default, so an id of 0 is left off the wire, and a reader that
        /// finds no field 1 keeps the field's own 0. The receiver cannot tell an explicit 0 from an
        /// absent field.
        /// </summary>
        private int _bossInstId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bossInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int bossInstId
        {
            get { return _bossInstId; }
            set { _bossInstId = value; }
        }

        private bool _hasReward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hasReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool hasReward
        {
            get { return _hasReward; }
            set { _hasReward = value; }
        }

        /// <summary>
        /// Each reward slot starts null and stays null when its field is absent, so readers must
        /// null-check it. A slot set to an empty RewardProto is still written as a zero-length
        /// field and comes back as a non-null instance.
        /// </summary>
        private RewardProto _attackReward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"attackReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto attackReward
        {
            get { return _attackReward; }
            set { _attackReward = value; }
        }

        private RewardProto _findReward;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"findReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto findReward
        {
            get { return _findReward; }
            set { _findReward = value; }
        }

        private RewardProto _killReward;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"killReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto killReward
        {
            get { return _killReward; }
            set { _killReward = value; }
        }

        private RewardProto _mvpReward;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"mvpReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto mvpReward
        {
            get { return _mvpReward; }
            set { _mvpReward = value; }
        }

        private RewardProto _mvp2Reward;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"mvp2Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto mvp2Reward
        {
            get { return _mvp2Reward; }
            set { _mvp2Reward = value; }
        }

        private RewardProto _mvp3Reward;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"mvp3Reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto mvp3Reward
        {
            get { return _mvp3Reward; }
            set { _mvp3Reward = value; }
        }

        /// <summary>
        /// Holds fields whose numbers this class does not declare, so a message read and then
        /// written back keeps them. GetExtensionObject creates this holder only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
