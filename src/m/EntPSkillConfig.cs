/*
 * Holds one passive-skill record as a protobuf-net message. It has eleven tagged properties, each
 * a bare getter and setter over a private backing field, plus an extension store. The serializer
 * reads and writes the properties by tag number, so the class has no logic of its own and needs no
 * order of calls.
 */
namespace m {

    /// <summary>
    /// One companion passive skill.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntPSkillConfig")]
    [System.Serializable]
    public class EntPSkillConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// Tag 1 is what identifies this field on the wire, not the property name. Renaming the
        /// property is harmless, but changing the tag breaks reading of data already written.
        /// IsRequired makes protobuf-net write the value even when it is zero, which it would
        /// otherwise skip.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _SkillIcon;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SkillIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillIcon {
            get { return _SkillIcon; }
            set { _SkillIcon = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _description;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string description {
            get { return _description; }
            set { _description = value; }
        }

        private string _DescriptionWithOutBBCode;
        /// <summary>
        /// DescriptionWithOutBBCode is stored independently of description, and nothing here
        /// derives one from the other, so both must be supplied.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DescriptionWithOutBBCode", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DescriptionWithOutBBCode {
            get { return _DescriptionWithOutBBCode; }
            set { _DescriptionWithOutBBCode = value; }
        }

        private int _ExtraActivatedConditionType;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"ExtraActivatedConditionType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ExtraActivatedConditionType {
            get { return _ExtraActivatedConditionType; }
            set { _ExtraActivatedConditionType = value; }
        }

        private float _Value;
        /// <summary>
        /// FixedSize stores the float as four raw bytes rather than a varint, so Value and
        /// AdvancedValue each always cost four bytes plus the tag.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Value", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float Value {
            get { return _Value; }
            set { _Value = value; }
        }

        private float _AdvancedValue;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AdvancedValue", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float AdvancedValue {
            get { return _AdvancedValue; }
            set { _AdvancedValue = value; }
        }

        private int _ValueType;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ValueType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ValueType {
            get { return _ValueType; }
            set { _ValueType = value; }
        }

        private int _TriggerID;
        /// <summary>
        /// TwosComplement writes ints as plain varints. Small non-negative IDs take one or two
        /// bytes, but a negative value such as -1 takes ten because it is sign-extended to 64 bits.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"TriggerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerID {
            get { return _TriggerID; }
            set { _TriggerID = value; }
        }

        private int _AdvancedTriggerID;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"AdvancedTriggerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AdvancedTriggerID {
            get { return _AdvancedTriggerID; }
            set { _AdvancedTriggerID = value; }
        }
        /// <summary>
        /// Keeps fields read with tags this class does not declare, so a read and rewrite preserves
        /// them; the store is created only when createIfMissing is true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
