/*
 * Replies to a union boss set request with a required result code under tag 1 and an optional
 * bossId under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossSetResponseProto")]
    public class UnionBossSetResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionBossSetResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Optional with a default of 0, so a bossId of 0 is not written. A reader cannot tell a 0
        /// bossId from one that was never set.
        /// </summary>
        private int _bossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        /// <summary>
        /// Keeps unrecognized tags and is created lazily when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
