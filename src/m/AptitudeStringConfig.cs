/*
 * Maps an aptitude tier row onto five required fields, tags 1 to 5. AptitudeStartFrom and
 * TargetRarityID are ints, and the other three are strings. All five are written on every encode,
 * zeros and empty strings included.
 */
namespace m {

    /// <summary>
    /// One aptitude grade tier: where it starts, its label, target rarity and the two animation
    /// colours (RRGGBB, empty start colour for a static label).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="AptitudeStringConfig")]
    [System.Serializable]
    public class AptitudeStringConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// The tier's starting value. Nothing in this class orders the rows or finds which tier a
        /// given aptitude falls into.
        /// </summary>
        private int _AptitudeStartFrom;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"AptitudeStartFrom", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AptitudeStartFrom {
            get { return _AptitudeStartFrom; }
            set { _AptitudeStartFrom = value; }
        }

        /// <summary>
        /// The property and its contract Name both keep the spelling ApptitudeString; the binary
        /// wire sees only tag 2.
        /// </summary>
        private string _ApptitudeString;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ApptitudeString", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ApptitudeString {
            get { return _ApptitudeString; }
            set { _ApptitudeString = value; }
        }

        private int _TargetRarityID;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TargetRarityID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TargetRarityID {
            get { return _TargetRarityID; }
            set { _TargetRarityID = value; }
        }

        /// <summary>
        /// Stored as text and not parsed here. An empty start colour is written as a zero-length
        /// string: key 0x22, since (4 &lt;&lt; 3) | 2 = 34, then length 0.
        /// </summary>
        private string _AnimationStartColor;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AnimationStartColor", DataFormat = ProtoBuf.DataFormat.Default)]
        public string AnimationStartColor {
            get { return _AnimationStartColor; }
            set { _AnimationStartColor = value; }
        }

        private string _AnimationEndColor;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"AnimationEndColor", DataFormat = ProtoBuf.DataFormat.Default)]
        public string AnimationEndColor {
            get { return _AnimationEndColor; }
            set { _AnimationEndColor = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
