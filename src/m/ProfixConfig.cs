/*
 * Describes one monster prefix as a twelve-field protobuf-net message: an integer ID and rarity, a
 * name, an alternative prefab string, seven numeric stat fields and an extra skill string. Six of
 * the stat fields are fixed four-byte floats and one is a signed varint, with tags 1 to 12 fixing
 * their order on the wire. The class only holds values, and applying the multipliers or splitting
 * the skill string is left to its readers.
 */
namespace m {

    /// <summary>
    /// One monster prefix: rarity, name, optional alternative prefab, stat multipliers and extra
    /// skill IDs (";"-separated).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="ProfixConfig")]
    [System.Serializable]
    public class ProfixConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// ID is tag 1, and nothing in this type ties it to a monster's ID.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _PrefixRarity;
        /// <summary>
        /// PrefixRarity is a plain int code, written even when it is zero.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"PrefixRarity", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PrefixRarity {
            get { return _PrefixRarity; }
            set { _PrefixRarity = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _AlternativePrefab;
        /// <summary>
        /// Required like every field, so a prefix with no alternative prefab still carries this
        /// string. How an empty value is treated is up to the reader.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AlternativePrefab", DataFormat = ProtoBuf.DataFormat.Default)]
        public string AlternativePrefab {
            get { return _AlternativePrefab; }
            set { _AlternativePrefab = value; }
        }

        private float _PrefixHPMultiplier;
        /// <summary>
        /// The first four stat fields, tags 5 to 8, are float multipliers, so 0.8 is held as about
        /// 0.800000012.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PrefixHPMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float PrefixHPMultiplier {
            get { return _PrefixHPMultiplier; }
            set { _PrefixHPMultiplier = value; }
        }

        private float _PrefixDamageAttackMultiplier;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PrefixDamageAttackMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float PrefixDamageAttackMultiplier {
            get { return _PrefixDamageAttackMultiplier; }
            set { _PrefixDamageAttackMultiplier = value; }
        }

        private float _PrefixSpeedMultiplier;
        /// <summary>
        /// Speed has a prefix multiplier here, but MonsterConfig has no matching speed multiplier.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PrefixSpeedMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float PrefixSpeedMultiplier {
            get { return _PrefixSpeedMultiplier; }
            set { _PrefixSpeedMultiplier = value; }
        }

        private float _PrefixCriticalRateMultiplier;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PrefixCriticalRateMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float PrefixCriticalRateMultiplier {
            get { return _PrefixCriticalRateMultiplier; }
            set { _PrefixCriticalRateMultiplier = value; }
        }

        private int _PrefixExtraCriticalDamage;
        /// <summary>
        /// This is the only integer stat in the row. As a varint, a value such as 50 fits in one
        /// byte after the key byte 0x48.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"PrefixExtraCriticalDamage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PrefixExtraCriticalDamage {
            get { return _PrefixExtraCriticalDamage; }
            set { _PrefixExtraCriticalDamage = value; }
        }

        private float _PrefixParryRate;
        /// <summary>
        /// Parry rate and parry damage are floats like the multipliers, and nothing in this type
        /// shows whether readers add them or scale by them.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"PrefixParryRate", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float PrefixParryRate {
            get { return _PrefixParryRate; }
            set { _PrefixParryRate = value; }
        }

        private float _PrefixParryDamage;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"PrefixParryDamage", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float PrefixParryDamage {
            get { return _PrefixParryDamage; }
            set { _PrefixParryDamage = value; }
        }

        private string _ExtraSkillID;
        /// <summary>
        /// Kept as one string rather than a repeated int field, so the IDs arrive as raw text that
        /// a reader must split and parse.
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ExtraSkillID", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ExtraSkillID {
            get { return _ExtraSkillID; }
            set { _ExtraSkillID = value; }
        }
        /// <summary>
        /// Keeps fields with tags this contract does not declare, so that they survive being
        /// written again.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
