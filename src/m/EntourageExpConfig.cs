/*
 * Holds one experience-book record as a protobuf-net message of three tagged properties over
 * private fields, plus an extension store that keeps unknown tags through a read and rewrite. The
 * class has no logic of its own.
 */
namespace m {

    /// <summary>
    /// One companion experience book: its ID, base experience and cost.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageExpConfig")]
    [System.Serializable]
    public class EntourageExpConfig : ProtoBuf.IExtensible {
        private int _ExpID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ExpID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ExpID {
            get { return _ExpID; }
            set { _ExpID = value; }
        }

        private double _ExpBase;
        /// <summary>
        /// ExpBase is a FixedSize double of eight raw bytes, so fractional values round-trip at
        /// full double precision. ExpBookCost beside it is an int and holds whole numbers only.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ExpBase", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double ExpBase {
            get { return _ExpBase; }
            set { _ExpBase = value; }
        }

        private int _ExpBookCost;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ExpBookCost", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ExpBookCost {
            get { return _ExpBookCost; }
            set { _ExpBookCost = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
