/*
 * Holds one realm level's row as a protobuf-net contract of eight required fields on tags 1 to 8.
 * Ints go on the wire as varints, the two floats as fixed four-byte values and the name as a
 * length-prefixed string. Fields with tags the class does not declare are kept in a lazily made
 * extension store, so reading and then writing a row keeps them.
 */
namespace m {

    /// <summary>
    /// One realm level: name, stars, attribute and HP values, and the rules and reborn count it
    /// needs.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="RealmConfig")]
    [System.Serializable]
    public class RealmConfig : ProtoBuf.IExtensible {
        private int _RealmLevel;
        /// <summary>
        /// Tag 1 is the field's identity on the wire. The property can be renamed freely, but
        /// changing the number breaks data already written. IsRequired makes protobuf-net write the
        /// field even when it is 0.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RealmLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RealmLevel {
            get { return _RealmLevel; }
            set { _RealmLevel = value; }
        }

        private string _RealmName;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RealmName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string RealmName {
            get { return _RealmName; }
            set { _RealmName = value; }
        }

        private int _StarNum;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StarNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StarNum {
            get { return _StarNum; }
            set { _StarNum = value; }
        }

        private float _AttributeValue;
        /// <summary>
        /// FixedSize stores the float in four bytes whatever its value, so 1.5 and 1000000.5 cost
        /// the same. TwosComplement ints grow with their size instead, and a negative one takes ten
        /// bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AttributeValue", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float AttributeValue {
            get { return _AttributeValue; }
            set { _AttributeValue = value; }
        }

        private float _HPValue;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"HPValue", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float HPValue {
            get { return _HPValue; }
            set { _HPValue = value; }
        }

        private int _RuleNumNeeded;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"RuleNumNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuleNumNeeded {
            get { return _RuleNumNeeded; }
            set { _RuleNumNeeded = value; }
        }

        private int _RuleLevelNeeded;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"RuleLevelNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuleLevelNeeded {
            get { return _RuleLevelNeeded; }
            set { _RuleLevelNeeded = value; }
        }

        private int _PlayerRebornTimesNeeded;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PlayerRebornTimesNeeded", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PlayerRebornTimesNeeded {
            get { return _PlayerRebornTimesNeeded; }
            set { _PlayerRebornTimesNeeded = value; }
        }
        /// <summary>
        /// Null until protobuf-net meets a tag this class does not declare, or until a caller asks
        /// with createIfMissing true. From then on it holds those fields so they are written back
        /// out.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
