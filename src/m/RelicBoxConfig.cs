/*
 * Holds one relic box row as a protobuf-net contract of six required fields on tags 1 to 6. Three
 * ints go on the wire as varints and three strings (icon, name, description) as length-prefixed
 * UTF-8. Tags the class does not declare are kept in the extension store so a read-then-write
 * keeps them.
 */
namespace m {

    /// <summary>
    /// One relic box; the item table lists it as an item of type 34.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RelicBoxConfig")]
    [System.Serializable]
    public class RelicBoxConfig : ProtoBuf.IExtensible {
        private int _ID;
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

        private int _Rarity;
        /// <summary>
        /// Rarity and ContentNum have no range check here, so any int is stored as given. A
        /// negative one takes ten bytes as a TwosComplement varint.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Rarity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Rarity {
            get { return _Rarity; }
            set { _Rarity = value; }
        }

        private int _ContentNum;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ContentNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ContentNum {
            get { return _ContentNum; }
            set { _ContentNum = value; }
        }
        /// <summary>
        /// Null until an undeclared tag is read or a caller asks for it with createIfMissing.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
