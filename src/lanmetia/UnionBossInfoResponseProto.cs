/*
 * Replies to a union boss info query with a required result code under tag 1 and an optional
 * nested UnionBossProto under tag 2.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossInfoResponseProto")]
    public class UnionBossInfoResponseProto : global::ProtoBuf.IExtensible
    {
        public UnionBossInfoResponseProto() {}

        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        /// <summary>
        /// Null unless set, and not written while null. A reply can therefore arrive carrying only
        /// result, with bossInfo still null, so readers must check before using it.
        /// </summary>
        private UnionBossProto _bossInfo = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bossInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public UnionBossProto bossInfo
        {
            get { return _bossInfo; }
            set { _bossInfo = value; }
        }
        /// <summary>
        /// Holds fields with tags other than 1 and 2 so they are kept across a read and write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
