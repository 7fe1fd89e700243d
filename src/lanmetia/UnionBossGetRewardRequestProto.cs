/*
 * Requests a union boss reward with a single required integer, manner, under tag 1. As a required
 * member, it is written even when it is 0.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossGetRewardRequestProto")]
    public class UnionBossGetRewardRequestProto : global::ProtoBuf.IExtensible
    {
        public UnionBossGetRewardRequestProto() {}

        private int _manner;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int manner
        {
            get { return _manner; }
            set { _manner = value; }
        }
        /// <summary>
        /// Holds any fields with tags other than 1 found while reading, so a later write includes
        /// them again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
