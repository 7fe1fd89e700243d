/*
 * Holds one recharge product row as a protobuf-net contract of nine required fields on tags 1 to
 * 9: four ints, four strings and one bool. Every field is written on each save, even at its
 * default. Tags the class does not declare ride along in the extension store, so a read-then-write
 * keeps them.
 */
namespace m {

    /// <summary>
    /// One recharge product: price, name, texts, the crystals and VIP experience it gives, its mark
    /// and whether the client lists it.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RechargeConfig")]
    [System.Serializable]
    public class RechargeConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _Price;
        /// <summary>
        /// Price is a plain int with no unit set in this class. As a varint, values up to 127 take
        /// one byte and values from 128 to 16383 take two, so 648 takes two.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Price", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Price {
            get { return _Price; }
            set { _Price = value; }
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

        private string _DescriptionForFirstCharge;
        /// <summary>
        /// A second text on its own tag 5, kept beside Description. This class stores both and
        /// never chooses between them.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DescriptionForFirstCharge", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DescriptionForFirstCharge {
            get { return _DescriptionForFirstCharge; }
            set { _DescriptionForFirstCharge = value; }
        }

        private int _GetCryStal;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"GetCryStal", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int GetCryStal {
            get { return _GetCryStal; }
            set { _GetCryStal = value; }
        }

        private int _VipExp;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"VipExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int VipExp {
            get { return _VipExp; }
            set { _VipExp = value; }
        }

        private string _Mark;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Mark", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Mark {
            get { return _Mark; }
            set { _Mark = value; }
        }

        private bool _ShowInClient;
        /// <summary>
        /// DataFormat.Default on a bool writes a varint 0 or 1. Because the field is required,
        /// false still costs two bytes: the key and the value.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ShowInClient", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool ShowInClient {
            get { return _ShowInClient; }
            set { _ShowInClient = value; }
        }
        /// <summary>
        /// Created only when an undeclared tag arrives or a caller asks for it. Otherwise the field
        /// stays null and adds nothing to the output.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
