/*
 * Pairs an int32 contWinNum with an optional RewardProto, whose items list holds the reward
 * entries, as protobuf-net fields 1 and 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ScuffleContWinRewardProto")]
    public class ScuffleContWinRewardProto : IExtensible
    {
        private int _contWinNum;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"contWinNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int contWinNum
        {
            get { return _contWinNum; }
            set { _contWinNum = value; }
        }

        /// <summary>
        /// Null by default and then omitted; when present it is written as a nested message under
        /// key 0x12. A received message without field 2 leaves it null, so readers must check it
        /// before using its items.
        /// </summary>
        private RewardProto _contWinReward;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"contWinReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto contWinReward
        {
            get { return _contWinReward; }
            set { _contWinReward = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
