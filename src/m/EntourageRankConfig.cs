/*
 * Holds one rank record as a protobuf-net message of nine tagged properties over private backing
 * fields, plus an extension store that keeps unknown tags through a read and rewrite. RuneSlot1 to
 * RuneSlot4 and NeedPlayerRebornTimes share names with members of the companion and raise records.
 * Each message numbers its own tags, though, so only the tag within this class matters on the
 * wire.
 */
namespace m {

    /// <summary>
    /// One companion rank: colour, suffix, attribute multiplier, rune slots and reborn count
    /// needed.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageRankConfig")]
    [System.Serializable]
    public class EntourageRankConfig : ProtoBuf.IExtensible {
        private int _RankID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RankID {
            get { return _RankID; }
            set { _RankID = value; }
        }

        private int _RarityColorID;
        /// <summary>
        /// RarityColorID is a bare int with no enum attached, so any number deserializes.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RarityColorID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RarityColorID {
            get { return _RarityColorID; }
            set { _RarityColorID = value; }
        }

        private string _suffix;
        /// <summary>
        /// suffix is a plain string that stays null when unset, and nothing here appends it to any
        /// name.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"suffix", DataFormat = ProtoBuf.DataFormat.Default)]
        public string suffix {
            get { return _suffix; }
            set { _suffix = value; }
        }

        private double _AttributeMultiplier;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double AttributeMultiplier {
            get { return _AttributeMultiplier; }
            set { _AttributeMultiplier = value; }
        }

        private int _RuneSlot1;
        /// <summary>
        /// The rune slots sit at tags 5 to 8 here. Moving them to other tags would misread stored
        /// data even though the property names stay the same.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"RuneSlot1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot1 {
            get { return _RuneSlot1; }
            set { _RuneSlot1 = value; }
        }

        private int _RuneSlot2;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RuneSlot2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot2 {
            get { return _RuneSlot2; }
            set { _RuneSlot2 = value; }
        }

        private int _RuneSlot3;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"RuneSlot3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot3 {
            get { return _RuneSlot3; }
            set { _RuneSlot3 = value; }
        }

        private int _RuneSlot4;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"RuneSlot4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot4 {
            get { return _RuneSlot4; }
            set { _RuneSlot4 = value; }
        }

        private int _NeedPlayerRebornTimes;
        /// <summary>
        /// Tag 9 is the highest used here, so a new field should take tag 10 or above.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"NeedPlayerRebornTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedPlayerRebornTimes {
            get { return _NeedPlayerRebornTimes; }
            set { _NeedPlayerRebornTimes = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
