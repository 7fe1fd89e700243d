/*
 * Pairs a required integer threshold with a repeated list of RewardItemProto entries. protobuf-net
 * fills the list through its getter, and RechargeStaticInfoProto holds a list of these entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="RechargeItemStaticInfoProto")]
    public class RechargeItemStaticInfoProto : IExtensible
    {
        private int _requireRechargeNum;
        private IExtension extensionObject;

        /// <summary>
        /// The list is readonly and created up front, so it is never null. A message with no tag 2
        /// entries reads back as an empty list, and reading into an existing instance appends
        /// entries instead of replacing them.
        /// </summary>
        private readonly List<RewardItemProto> _rewardItems = new List<RewardItemProto>();
        public RechargeItemStaticInfoProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="requireRechargeNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int requireRechargeNum
        {
            get { return _requireRechargeNum; }
            set { _requireRechargeNum = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name="rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RewardItemProto> rewardItems
        {
            get { return _rewardItems; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
