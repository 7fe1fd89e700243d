/*
 * Maps a mining attempt count to a money cost as a two-field protobuf-net message, with no
 * computation of its own.
 */
namespace m {

    /// <summary>
    /// The money cost of one mining attempt, by attempt number.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="JewelCostConfig")]
    [System.Serializable]
    public class JewelCostConfig : ProtoBuf.IExtensible {
        private int _miningTimes;
        /// <summary>
        /// The lowercase property names match their Name strings exactly, and those strings are the
        /// field names in the schema.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"miningTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int miningTimes {
            get { return _miningTimes; }
            set { _miningTimes = value; }
        }

        private double _moneyCost;
        /// <summary>
        /// The cost is a double, so a value such as 1500000 is held without loss. It is always
        /// written as eight fixed bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"moneyCost", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double moneyCost {
            get { return _moneyCost; }
            set { _moneyCost = value; }
        }
        /// <summary>
        /// Holds fields this contract does not know, so they are written back out on
        /// re-serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
