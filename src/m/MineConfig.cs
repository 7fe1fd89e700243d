/*
 * Describes one mine as a five-field protobuf-net message made of an integer ID and four strings.
 * Every string is kept verbatim, so the production string reaches its reader in exactly the form
 * it was stored.
 */
namespace m {

    /// <summary>
    /// One mine type: name, icon, name icon and what it produces (an item string read by C_Item).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="MineConfig")]
    [System.Serializable]
    public class MineConfig : ProtoBuf.IExtensible {
        private int _MineID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MineID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MineID {
            get { return _MineID; }
            set { _MineID = value; }
        }

        private string _MineName;
        /// <summary>
        /// Name, icon and name icon are separate string fields, tags 2 to 4, each stored as
        /// length-prefixed UTF-8.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MineName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string MineName {
            get { return _MineName; }
            set { _MineName = value; }
        }

        private string _MineIcon;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MineIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string MineIcon {
            get { return _MineIcon; }
            set { _MineIcon = value; }
        }

        private string _MineNameIcon;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MineNameIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string MineNameIcon {
            get { return _MineNameIcon; }
            set { _MineNameIcon = value; }
        }

        private string _ProductionType;
        /// <summary>
        /// Although it is a string, this field is required and no parsing of it happens here.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"ProductionType", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ProductionType {
            get { return _ProductionType; }
            set { _ProductionType = value; }
        }
        /// <summary>
        /// Holds unknown tags from the input so a round trip keeps them.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
