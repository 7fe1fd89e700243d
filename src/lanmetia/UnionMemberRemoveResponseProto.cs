/*
 * Replies to a union member removal request with a required result code under tag 1 and an
 * optional memberId under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionMemberRemoveResponseProto")]
    public class UnionMemberRemoveResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionMemberRemoveResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Defaults to 0 and is omitted at that value. A member with the same name sits under tag 2
        /// in UnionChairmanDemiseResponseProto.
        /// </summary>
        private int _memberId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memberId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int memberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }
        /// <summary>
        /// Keeps unknown tags so a later write includes them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
