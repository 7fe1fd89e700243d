/*
 * Pairs a group ID with an icon string as a two-member protobuf-net message, both required at tags
 * 1 and 2, with unknown tags kept in the extension object.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="PeakMonsterGroupConfig")]
    [System.Serializable]
    public class PeakMonsterGroupConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// PeakBossConfig refers to groups only through a plain int member, and this type keeps no
        /// reference back to it.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Icon;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Icon {
            get { return _Icon; }
            set { _Icon = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
