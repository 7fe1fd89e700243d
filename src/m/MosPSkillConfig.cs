/*
 * Holds one skill entry as a protobuf-net message of four required members: an integer ID at tag 1
 * and three strings at tags 2 to 4. The properties only pass values to and from their backing
 * fields, and unknown tags are kept in the extension object.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="MosPSkillConfig")]
    [System.Serializable]
    public class MosPSkillConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// Nothing here checks that IDs are unique; any lookup by ID depends on the data itself
        /// having distinct values.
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

        private string _Name;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
