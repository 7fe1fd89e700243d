/*
 * Sends a union info request carrying two required members: an integer manner under tag 1 and a
 * string content under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionInfoRequestProto")]
    public class UnionInfoRequestProto : global::ProtoBuf.IExtensible
    {
        public UnionInfoRequestProto() {}

        private int _manner;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"manner", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int manner
        {
            get { return _manner; }
            set { _manner = value; }
        }
        /// <summary>
        /// Unlike every other string member in these contracts, content has no initializer and no
        /// DefaultValue, so it stays null until assigned.
        /// </summary>
        private string _content;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Keeps fields with tags other than 1 and 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
