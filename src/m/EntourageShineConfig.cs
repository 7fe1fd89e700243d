/*
 * Describes one treasure-level row as a three-field protobuf-net message. The type is a plain data
 * holder with no lookup or validation of its own.
 */
namespace m {

    /// <summary>
    /// One companion treasure level: the total aptitude that reaches it and the attribute bonus it
    /// gives.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageShineConfig")]
    [System.Serializable]
    public class EntourageShineConfig : ProtoBuf.IExtensible {
        private int _ShinningLevel;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ShinningLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ShinningLevel {
            get { return _ShinningLevel; }
            set { _ShinningLevel = value; }
        }

        private int _TotalApptitude;
        /// <summary>
        /// The spelling in Name must stay as is, because it is the field name in the generated
        /// schema. Tag 2 is what identifies the value in the binary data.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TotalApptitude", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TotalApptitude {
            get { return _TotalApptitude; }
            set { _TotalApptitude = value; }
        }

        private double _AttributeValueUp;
        /// <summary>
        /// Stored as a double, so a fractional bonus such as 12.5 survives the round trip exactly.
        /// It always takes eight bytes under tag 3.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"AttributeValueUp", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributeValueUp {
            get { return _AttributeValueUp; }
            set { _AttributeValueUp = value; }
        }
        /// <summary>
        /// Holds unknown fields met while reading, so a round trip does not drop them. It stays
        /// null until asked for with createIfMissing set.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
