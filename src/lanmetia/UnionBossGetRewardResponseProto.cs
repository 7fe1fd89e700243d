/*
 * Answers a union boss reward request with a required result under tag 1, an optional manner under
 * tag 2 and an optional nested reward under tag 3.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossGetRewardResponseProto")]
    public class UnionBossGetRewardResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionBossGetRewardResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional with a default of 0, so a manner of 0 is not written and reads back as 0
        /// whether or not it was set.
        /// </summary>
        private int _manner;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int manner
        {
            get { return _manner; }
            set { _manner = value; }
        }
        /// <summary>
        /// Null by default and left off the wire while null. A reply without a reward therefore
        /// deserializes with reward still null.
        /// </summary>
        private RewardProto _reward = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public RewardProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// Collects unknown tags during reading and is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
