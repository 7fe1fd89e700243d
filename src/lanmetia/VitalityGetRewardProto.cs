/*
 * Carries a required result, a required id and an optional nested RewardProto, serialized by
 * protobuf-net with unknown tags kept in the extension object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="VitalityGetRewardProto")]
    public class VitalityGetRewardProto : IExtensible
    {
        private int _result;
        private int _id;
        private RewardProto _reward = null;
        private IExtension extensionObject;

        public VitalityGetRewardProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// id is required here, unlike the optional id in SevenDaysGetRewardProto and
        /// TimesGetRewardProto. A zero id is therefore still written, as the key 0x10 and the value
        /// 0x00.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name="id", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// The reward is null by default and omitted when null.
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
