/*
 * Holds one resonance row as a protobuf-net message with four required fields, tags 1 to 4, which
 * ProtoBuf's serializer reads and writes. The properties only store and return values. Nothing
 * checks ranges, so a zero or negative count passes through unchanged.
 */
namespace m {

    /// <summary>
    /// One companion resonance level: how many companions of which rank, and the attribute
    /// percentage it adds.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageResonanceConfig")]
    [System.Serializable]
    public class EntourageResonanceConfig : ProtoBuf.IExtensible {
        private int _ResonanceLevel;
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint. Level 3 goes out as the bytes 0x08 0x03,
        /// while any negative value costs ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ResonanceLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ResonanceLevel {
            get { return _ResonanceLevel; }
            set { _ResonanceLevel = value; }
        }

        private int _NeedRetinueNum;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NeedRetinueNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedRetinueNum {
            get { return _NeedRetinueNum; }
            set { _NeedRetinueNum = value; }
        }

        private int _RankNeeded;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RankNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RankNeeded {
            get { return _RankNeeded; }
            set { _RankNeeded = value; }
        }

        private double _AttributePercentageUp;
        /// <summary>
        /// A FixedSize double always takes eight bytes after the key byte 0x21, which is (4
        /// &lt;&lt; 3) | 1, whatever the value.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributePercentageUp", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributePercentageUp {
            get { return _AttributePercentageUp; }
            set { _AttributePercentageUp = value; }
        }
        /// <summary>
        /// Keeps fields with unknown tags from the input so that serializing again writes them
        /// back. Extensible creates it only when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
