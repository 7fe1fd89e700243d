/*
 * Carries four required strings at tags 1 to 4 as one protobuf-net message row of name data. No
 * names are combined or chosen here; the properties only hold what was decoded.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="NameConfig")]
    [System.Serializable]
    public class NameConfig : ProtoBuf.IExtensible {
        private string _Title;
        /// <summary>
        /// Each string is length-prefixed UTF-8, so a three-character ASCII title costs one key
        /// byte (0x0A), one length byte and three data bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Title", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Title {
            get { return _Title; }
            set { _Title = value; }
        }

        private string _MaleName;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MaleName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string MaleName {
            get { return _MaleName; }
            set { _MaleName = value; }
        }

        private string _FemaleName;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"FemaleName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FemaleName {
            get { return _FemaleName; }
            set { _FemaleName = value; }
        }

        private string _FirstName;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"FirstName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string FirstName {
            get { return _FirstName; }
            set { _FirstName = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
