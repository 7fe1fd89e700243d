/*
 * Replies to a union info request with a required result under tag 1 and optional manner and
 * content under tags 2 and 3. Those two optional members have the same names as the request's
 * members.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionInfoResponseProto")]
    public class UnionInfoResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionInfoResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Here manner is optional and omitted when 0, while the request marks it required.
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
        /// Starts as an empty string, so a reader gets "" rather than null when content was not
        /// sent.
        /// </summary>
        private string _content = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        /// <summary>
        /// Stores unrecognized tags, created lazily.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
