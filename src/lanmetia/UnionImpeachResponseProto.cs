/*
 * Replies to a union impeach request with a required result code under tag 1 and an optional
 * chairman under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionImpeachResponseProto")]
    public class UnionImpeachResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionImpeachResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Defaults to 0 and is left off the wire when 0. Readers receive 0 both for an unset
        /// chairman and for a chairman set explicitly to 0.
        /// </summary>
        private int _chairman;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chairman", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chairman
        {
            get { return _chairman; }
            set { _chairman = value; }
        }
        /// <summary>
        /// Holds unknown tags so they survive a round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
