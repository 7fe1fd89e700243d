/*
 * Replies to a union donate reward request with a required result under tag 1, the integer list
 * gottenReward under tag 2 and a list of nested RewardItemProto messages under tag 3.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionDonateRewardResponseProto")]
    public class UnionDonateRewardResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionDonateRewardResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Here gottenReward uses tag 2, whereas the donation info and donation responses place it
        /// under tag 4.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _gottenReward = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name=@"gottenReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> gottenReward
        {
            get { return _gottenReward; }
        }

        /// <summary>
        /// Each RewardItemProto is written as its own length-delimited tag-3 field. The list starts
        /// empty and is reachable only through the getter, so it is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RewardItemProto> _item = new global::System.Collections.Generic.List<RewardItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RewardItemProto> item
        {
            get { return _item; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
