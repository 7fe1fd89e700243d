/*
 * Replies to a union list request with a required result code under tag 1 and a repeated list of
 * UnionSummaryProto entries under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionListResponseProto")]
    public class UnionListResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionListResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Created empty with the object and exposed only by a getter, so it is never null. Each
        /// entry goes out as a separate tag-2 field, and an empty list adds nothing to the message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<UnionSummaryProto> _unionInfo = new global::System.Collections.Generic.List<UnionSummaryProto>();
        [global::ProtoBuf.ProtoMember(2, Name=@"unionInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<UnionSummaryProto> unionInfo
        {
            get { return _unionInfo; }
        }
        /// <summary>
        /// Holds unknown tags met during reading.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
