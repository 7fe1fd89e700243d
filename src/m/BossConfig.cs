/*
 * Describes one boss as a flat protobuf-net contract of 26 required fields tagged 1 to 26, mixing
 * asset names, integer settings, float multipliers and skill IDs. Ints use varint encoding and
 * floats use 4-byte fixed encoding, so a float field costs the same on the wire whatever its
 * value. Skill and prefab references are plain IDs and names, with no lookup or check in this
 * class. Unknown tags are kept in the extension object so they are written back unchanged.
 */
namespace m {

    /// <summary>
    /// One boss: looks, enemy type, stat multipliers, skills, and hit delays in frames at 30 per
    /// second.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="BossConfig")]
    [System.Serializable]
    public class BossConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// On the wire only tag 3 matters. The lower-case property name can change without breaking
        /// stored data, but the tag number cannot.
        /// </summary>
        private int _race;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"race", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int race {
            get { return _race; }
            set { _race = value; }
        }

        /// <summary>
        /// Prefab and portrait are names only; nothing here loads or validates them, so a misspelt
        /// name passes through deserialization without error.
        /// </summary>
        private string _relatedPrefabName;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"relatedPrefabName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string relatedPrefabName {
            get { return _relatedPrefabName; }
            set { _relatedPrefabName = value; }
        }

        /// <summary>
        /// A FixedSize float always takes five bytes with its key and is stored as an IEEE single.
        /// A value like 1.2 therefore reads back as the nearest single, not the exact decimal.
        /// </summary>
        private float _zoom;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"zoom", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float zoom {
            get { return _zoom; }
            set { _zoom = value; }
        }

        private string _Portrait;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Portrait", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Portrait {
            get { return _Portrait; }
            set { _Portrait = value; }
        }

        /// <summary>
        /// Left and right weapon prefabs are separate strings; an empty name is still written
        /// because the field is required.
        /// </summary>
        private string _LeftWeaponPrefabName;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"LeftWeaponPrefabName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string LeftWeaponPrefabName {
            get { return _LeftWeaponPrefabName; }
            set { _LeftWeaponPrefabName = value; }
        }

        private string _RightWeaponPrefabName;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"RightWeaponPrefabName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string RightWeaponPrefabName {
            get { return _RightWeaponPrefabName; }
            set { _RightWeaponPrefabName = value; }
        }

        private int _HeroType;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"HeroType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int HeroType {
            get { return _HeroType; }
            set { _HeroType = value; }
        }

        private int _SmallHeroType;
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"SmallHeroType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SmallHeroType {
            get { return _SmallHeroType; }
            set { _SmallHeroType = value; }
        }

        /// <summary>
        /// Attack, HP and skill cooldown multipliers sit together at tags 11 to 13. They are plain
        /// factors with no clamping, so 0 or a negative value passes through unchanged.
        /// </summary>
        private float _AttackMultiplier;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"AttackMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float AttackMultiplier {
            get { return _AttackMultiplier; }
            set { _AttackMultiplier = value; }
        }

        private float _HPMultiplier;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"HPMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float HPMultiplier {
            get { return _HPMultiplier; }
            set { _HPMultiplier = value; }
        }

        private float _SkillCooldownMultiplier;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"SkillCooldownMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float SkillCooldownMultiplier {
            get { return _SkillCooldownMultiplier; }
            set { _SkillCooldownMultiplier = value; }
        }

        /// <summary>
        /// The critical and parry values mix types: CriticalRate, CriticalDamage and ParryRate are
        /// ints, while ParryDamage is a float. Code reading them must not assume one scale for all
        /// four.
        /// </summary>
        private int _CriticalRate;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"CriticalRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int CriticalRate {
            get { return _CriticalRate; }
            set { _CriticalRate = value; }
        }

        private int _CriticalDamage;
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"CriticalDamage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int CriticalDamage {
            get { return _CriticalDamage; }
            set { _CriticalDamage = value; }
        }

        private int _ParryRate;
        /// <summary>
        /// From tag 16 on, the field key no longer fits in one byte: (16 &lt;&lt; 3) | 0 = 128,
        /// which encodes as two varint bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"ParryRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ParryRate {
            get { return _ParryRate; }
            set { _ParryRate = value; }
        }

        private float _ParryDamage;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"ParryDamage", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float ParryDamage {
            get { return _ParryDamage; }
            set { _ParryDamage = value; }
        }

        /// <summary>
        /// SkillID1 to SkillID4 and the two DMode skill IDs are six independent slots. The class
        /// does not mark an empty slot, so whatever value the table uses for none passes through as
        /// is.
        /// </summary>
        private int _SkillID1;
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"SkillID1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID1 {
            get { return _SkillID1; }
            set { _SkillID1 = value; }
        }

        private int _SkillID2;
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"SkillID2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID2 {
            get { return _SkillID2; }
            set { _SkillID2 = value; }
        }

        private int _SkillID3;
        [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"SkillID3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID3 {
            get { return _SkillID3; }
            set { _SkillID3 = value; }
        }

        private int _SkillID4;
        [ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"SkillID4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID4 {
            get { return _SkillID4; }
            set { _SkillID4 = value; }
        }

        private int _DModeSkillID1;
        [ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"DModeSkillID1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int DModeSkillID1 {
            get { return _DModeSkillID1; }
            set { _DModeSkillID1 = value; }
        }

        private int _DModeSkillID2;
        [ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"DModeSkillID2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int DModeSkillID2 {
            get { return _DModeSkillID2; }
            set { _DModeSkillID2 = value; }
        }

        /// <summary>
        /// The three delays differ only by attack kind (normal, trick, skill). They are whole frame
        /// counts, so turning them into time means dividing by the frame rate where they are used.
        /// </summary>
        private int _AttackDamageDelayInFrame;
        [ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"AttackDamageDelayInFrame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AttackDamageDelayInFrame {
            get { return _AttackDamageDelayInFrame; }
            set { _AttackDamageDelayInFrame = value; }
        }

        private int _TrickDamageDelayInFrame;
        [ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"TrickDamageDelayInFrame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TrickDamageDelayInFrame {
            get { return _TrickDamageDelayInFrame; }
            set { _TrickDamageDelayInFrame = value; }
        }

        private int _SkillDamageDelayInFrame;
        [ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"SkillDamageDelayInFrame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillDamageDelayInFrame {
            get { return _SkillDamageDelayInFrame; }
            set { _SkillDamageDelayInFrame = value; }
        }
        /// <summary>
        /// Holds fields this class does not declare. protobuf-net creates it lazily, so it stays
        /// null for a boss row that carries only tags 1 to 26.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
