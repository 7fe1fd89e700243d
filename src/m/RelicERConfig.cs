/*
 * Holds one RelicER level row as a protobuf-net contract with four required fields. Three ints on
 * tags 1 to 3 go as varints and the multiplier on tag 4 as a fixed eight-byte double. Tags the
 * class does not declare are kept in the extension store.
 */
namespace m {

    /// <summary>
    /// One relic enhance-resonance level: how many relics at which enhance level, and the attribute
    /// multiplier it gives.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RelicERConfig")]
    [System.Serializable]
    public class RelicERConfig : ProtoBuf.IExtensible {
        private int _RelicERLevel;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RelicERLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RelicERLevel {
            get { return _RelicERLevel; }
            set { _RelicERLevel = value; }
        }

        private int _NumNeeded;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NumNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NumNeeded {
            get { return _NumNeeded; }
            set { _NumNeeded = value; }
        }

        private int _EnhanceLevelNeeded;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"EnhanceLevelNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int EnhanceLevelNeeded {
            get { return _EnhanceLevelNeeded; }
            set { _EnhanceLevelNeeded = value; }
        }

        private double _AttributeMultiplier;
        /// <summary>
        /// The double takes eight bytes whatever its value. No bound is enforced here, so 0 or a
        /// negative multiplier loads exactly as given.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributeMultiplier {
            get { return _AttributeMultiplier; }
            set { _AttributeMultiplier = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
