/*
 * Holds one level of one peak passive skill as an eight-field protobuf-net message. Each row
 * carries an ID and a Level side by side, and the type does not require that pair to be unique.
 * The remaining fields give that level's unlock rank, texts and attribute gain.
 */
namespace m {

    /// <summary>
    /// One peak passive skill at one level: the rank that unlocks it, its text, and the attribute
    /// it raises and by how much.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="PeakPSkillConfig")]
    [System.Serializable]
    public class PeakPSkillConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _Level;
        /// <summary>
        /// Level is tag 2, between the ID and the unlock rank, and the two keys are independent
        /// fields.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Level {
            get { return _Level; }
            set { _Level = value; }
        }

        private int _UnlockNeedRank;
        /// <summary>
        /// The unlock rank is stored on each row, so different levels of one skill can demand
        /// different ranks.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"UnlockNeedRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int UnlockNeedRank {
            get { return _UnlockNeedRank; }
            set { _UnlockNeedRank = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _SkillIcon;
        /// <summary>
        /// The icon and the description are plain strings. The description property is lowercase,
        /// and its Name string matches it exactly.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SkillIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillIcon {
            get { return _SkillIcon; }
            set { _SkillIcon = value; }
        }

        private string _description;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string description {
            get { return _description; }
            set { _description = value; }
        }

        private int _AttributeType;
        /// <summary>
        /// AttributeType is an integer code whose values are not listed in this type.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AttributeType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AttributeType {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }

        private int _AttributeValue;
        /// <summary>
        /// AttributeValue is an int, unlike the double and float bonuses in other rows, so a
        /// fractional increase such as 2.5 cannot be held here.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AttributeValue", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AttributeValue {
            get { return _AttributeValue; }
            set { _AttributeValue = value; }
        }
        /// <summary>
        /// Unknown fields read in are retained and emitted again on the next write.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
