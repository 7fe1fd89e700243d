/*
 * Replies to a union chairman demise request with a required result code and two optional
 * integers, memberId under tag 2 and chairman under tag 3.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionChairmanDemiseResponseProto")]
    public class UnionChairmanDemiseResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionChairmanDemiseResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// memberId and chairman both default to 0 and are omitted when 0. A reader therefore gets
        /// 0 for either one when the sender left it unset.
        /// </summary>
        private int _memberId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"memberId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int memberId
        {
            get { return _memberId; }
            set { _memberId = value; }
        }
        private int _chairman;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chairman", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chairman
        {
            get { return _chairman; }
            set { _chairman = value; }
        }
        /// <summary>
        /// Stores any fields with tags outside 1 to 3 so they are carried through a read and a
        /// later write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
