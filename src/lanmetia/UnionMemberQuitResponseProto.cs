/*
 * Replies to a union member quit request with a required result under tag 1 and an optional 64-bit
 * lastQuitTime under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionMemberQuitResponseProto")]
    public class UnionMemberQuitResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionMemberQuitResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// The only long in these contracts. It defaults to 0 and is not written at 0, so a reader
        /// sees 0 when no time was sent.
        /// </summary>
        private long _lastQuitTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastQuitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lastQuitTime
        {
            get { return _lastQuitTime; }
            set { _lastQuitTime = value; }
        }
        /// <summary>
        /// Stores fields with tags outside 1 and 2.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
