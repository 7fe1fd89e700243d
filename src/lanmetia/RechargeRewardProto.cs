/*
 * Carries a required result code, an optional integer threshold and an optional nested
 * RewardProto, all mapped by tag number through protobuf-net. Unknown fields are kept in the
 * extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="RechargeRewardProto")]
    public class RechargeRewardProto : IExtensible
    {
        private int _result;
        private int _requireRechargeNum = default(int);
        private RewardProto _reward = null;
        private IExtension extensionObject;

        public RechargeRewardProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// This field is optional with a default of 0, so a value of 0 is not written. A reader
        /// therefore cannot tell 0 from absent and gets 0 either way.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name="requireRechargeNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValueAttribute(default(int))]
        public int requireRechargeNum
        {
            get { return _requireRechargeNum; }
            set { _requireRechargeNum = value; }
        }
        /// <summary>
        /// The reward is null until set. A null reward is left out of the output, and it stays null
        /// after reading a message that lacks tag 3, so callers must check for null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
