/*
 * Carries the attributes of one item as a twelve-field protobuf-net message, mixing varint
 * integers, length-prefixed strings and one fixed double. Every member is marked IsRequired, so
 * protobuf-net writes each one even when it holds its default, such as 0 or 0.0. Strings are
 * stored as given. No splitting or parsing of the bonus or source strings happens in this type.
 */
namespace m {

    /// <summary>
    /// One item: atlas and icon, texts, rarity, chest level, gem value and bonus string, item type
    /// and where to get it.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ItemConfig")]
    [System.Serializable]
    public class ItemConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Atlas;
        /// <summary>
        /// Strings travel as UTF-8 with a length prefix. For tag 2 the key byte is 0x12, which is
        /// (2 &lt;&lt; 3) | 2.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Atlas", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Atlas {
            get { return _Atlas; }
            set { _Atlas = value; }
        }

        private string _Icon;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Icon {
            get { return _Icon; }
            set { _Icon = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }

        /// <summary>
        /// Rarity, chest level and item type are bare integers, and this type does not define what
        /// any number means.
        /// </summary>
        private int _Rarity;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Rarity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Rarity {
            get { return _Rarity; }
            set { _Rarity = value; }
        }

        private int _ChestBoxLevel;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"ChestBoxLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ChestBoxLevel {
            get { return _ChestBoxLevel; }
            set { _ChestBoxLevel = value; }
        }

        /// <summary>
        /// GemValue is the only floating field in this row and always occupies eight bytes on the
        /// wire.
        /// </summary>
        private double _GemValue;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"GemValue", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double GemValue {
            get { return _GemValue; }
            set { _GemValue = value; }
        }

        /// <summary>
        /// Kept as raw text, so whatever format the bonus uses must be parsed by the code that
        /// reads it.
        /// </summary>
        private string _GemAttributeBonus;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"GemAttributeBonus", DataFormat = ProtoBuf.DataFormat.Default)]
        public string GemAttributeBonus {
            get { return _GemAttributeBonus; }
            set { _GemAttributeBonus = value; }
        }

        private int _ItemType;
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ItemType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ItemType {
            get { return _ItemType; }
            set { _ItemType = value; }
        }

        /// <summary>
        /// The two how-to-get texts are separate fields, tags 11 and 12, so either one can be empty
        /// without affecting the other.
        /// </summary>
        private string _ItemHowToGetItString;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"ItemHowToGetItString", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ItemHowToGetItString {
            get { return _ItemHowToGetItString; }
            set { _ItemHowToGetItString = value; }
        }

        private string _ItemHowToGetItFromBossString;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ItemHowToGetItFromBossString", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ItemHowToGetItFromBossString {
            get { return _ItemHowToGetItFromBossString; }
            set { _ItemHowToGetItFromBossString = value; }
        }
        /// <summary>
        /// Unknown tags read from newer data are parked here and written out again on the next
        /// serialization.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
