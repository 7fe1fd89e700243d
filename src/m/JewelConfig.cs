/*
 * Pairs an ore level with a mining count in a two-field protobuf-net message. Both values are
 * signed varints, and nothing here relates one to the other.
 */
namespace m {

    /// <summary>
    /// One ore level and the number of mining times it takes.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="JewelConfig")]
    [System.Serializable]
    public class JewelConfig : ProtoBuf.IExtensible {
        private int _OreLevel;
        /// <summary>
        /// The key byte for tag 1 is 0x08. A level of 150 needs two payload bytes, 0x96 0x01,
        /// because a varint carries seven bits per byte.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"OreLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int OreLevel {
            get { return _OreLevel; }
            set { _OreLevel = value; }
        }

        private int _MiningTimes;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MiningTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MiningTimes {
            get { return _MiningTimes; }
            set { _MiningTimes = value; }
        }
        /// <summary>
        /// Keeps unrecognised fields so that they round-trip unchanged.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
