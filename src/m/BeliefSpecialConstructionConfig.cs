/*
 * Maps one special belief building level onto seven required fields, tags 1 to 7. ID,
 * StructureType and StructureLevel are ints, and the other four are strings. Every field is
 * written on each encode, so a row always carries all seven.
 */
namespace m {

    /// <summary>
    /// One special belief building at one level: name, text, icon, type and its building cost
    /// (";"-separated item strings).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="BeliefSpecialConstructionConfig")]
    [System.Serializable]
    public class BeliefSpecialConstructionConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// ID is separate from StructureLevel, so nothing here ties one building's levels together
        /// or checks that IDs are unique.
        /// </summary>
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _StructureName;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"StructureName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string StructureName {
            get { return _StructureName; }
            set { _StructureName = value; }
        }

        private string _StructureDescription;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StructureDescription", DataFormat = ProtoBuf.DataFormat.Default)]
        public string StructureDescription {
            get { return _StructureDescription; }
            set { _StructureDescription = value; }
        }

        private string _Icon;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Icon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Icon {
            get { return _Icon; }
            set { _Icon = value; }
        }

        /// <summary>
        /// A bare int; what each number means is not defined in this class.
        /// </summary>
        private int _StructureType;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"StructureType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StructureType {
            get { return _StructureType; }
            set { _StructureType = value; }
        }

        private int _StructureLevel;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"StructureLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StructureLevel {
            get { return _StructureLevel; }
            set { _StructureLevel = value; }
        }

        /// <summary>
        /// This class does not split the value. The whole text, separators included, is one
        /// length-delimited field 7 with key 0x3A, since (7 &lt;&lt; 3) | 2 = 58.
        /// </summary>
        private string _BuildingCost;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BuildingCost", DataFormat = ProtoBuf.DataFormat.Default)]
        public string BuildingCost {
            get { return _BuildingCost; }
            set { _BuildingCost = value; }
        }
        /// <summary>
        /// Holds tags outside 1 to 7 so a decode and re-encode keeps them.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
