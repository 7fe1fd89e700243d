/*
 * Describes one reward entry for protobuf-net: a required id and type, the counters reachNum and
 * totalNum, a list of ActivityItemProto items and a hasGot flag. It is the element type of
 * PAPlayerInfoProto.rewardList and PeakArenaRewardResponseProto.reward.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{
  
    [Serializable, ProtoContract(Name=@"PARewardProto")]
    public class PARewardProto : IExtensible
    {
        /// <summary>
        /// Declared first but written under tag 5. protobuf-net orders fields by tag number, not by
        /// field order, so moving this line does not change the wire layout.
        /// </summary>
        private readonly List<ActivityItemProto> _reward = new List<ActivityItemProto>();
        private int _id;
        private int _type;
        /// <summary>
        /// reachNum and totalNum are independent ints. Nothing here checks that one stays below the
        /// other, so a value such as 7 of 5 passes through unchanged.
        /// </summary>
        private int _reachNum;
        private int _totalNum;
        /// <summary>
        /// hasGot defaults to false, so only true is written; an absent tag 6 decodes as false.
        /// </summary>
        private bool _hasGot;
        private IExtension extensionObject;
    
        public PARewardProto() {}
        
        [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        [ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(3, IsRequired = false, Name=@"reachNum", DataFormat = DataFormat.TwosComplement)]
        public int reachNum
        {
            get { return _reachNum; }
            set { _reachNum = value; }
        }
        [System.ComponentModel.DefaultValue((int) 0)]
        [ProtoMember(4, IsRequired = false, Name=@"totalNum", DataFormat = DataFormat.TwosComplement)]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }

        [ProtoMember(5, Name=@"reward", DataFormat = DataFormat.Default)]
        public List<ActivityItemProto> reward
        {
            get { return _reward; }
        }
        [System.ComponentModel.DefaultValue((bool) false)]
        [ProtoMember(6, IsRequired = false, Name=@"hasGot", DataFormat = DataFormat.Default)]
        public bool hasGot
        {
            get { return _hasGot; }
            set { _hasGot = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        
    }
}
