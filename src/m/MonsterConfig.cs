/*
 * Describes one monster as a seventeen-field protobuf-net message: an ID and name, a race number,
 * eight float multipliers, four skill IDs and three delay counts. The multipliers are fixed
 * four-byte floats and the other numbers are signed varints. The tag numbers 1 to 17 alone set the
 * binary layout. The type does no arithmetic and only hands the stored values back.
 */
namespace m {

    /// <summary>
    /// One monster: its stat multipliers (scaled by level, prefix and difficulty in
    /// EnemyBattleInfo), skills, and hit delays in frames at 30 per second. Also sent in the JSON
    /// config update and handed to MonsterConfigManager.ReceiveNewData.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="MonsterConfig")]
    [System.Serializable]
    public class MonsterConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// The ID is tag 1. Nothing in this type rejects two rows that share an ID.
        /// </summary>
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

        private int _race;
        /// <summary>
        /// The race is a plain int, and the set of valid values is not defined here.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"race", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int race {
            get { return _race; }
            set { _race = value; }
        }

        private float _HPMultiplier;
        /// <summary>
        /// Every multiplier from here to tag 10 is a float, so values keep roughly seven
        /// significant digits. For example, 1.15 is stored as about 1.14999998.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"HPMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float HPMultiplier {
            get { return _HPMultiplier; }
            set { _HPMultiplier = value; }
        }

        private float _DamageMultiplier;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DamageMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float DamageMultiplier {
            get { return _DamageMultiplier; }
            set { _DamageMultiplier = value; }
        }

        private float _CriticalRateMultiplier;
        /// <summary>
        /// Critical rate and critical damage are separate multipliers, so one can be tuned without
        /// touching the other.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CriticalRateMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float CriticalRateMultiplier {
            get { return _CriticalRateMultiplier; }
            set { _CriticalRateMultiplier = value; }
        }

        private float _CriticalDamageMultiplier;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"CriticalDamageMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float CriticalDamageMultiplier {
            get { return _CriticalDamageMultiplier; }
            set { _CriticalDamageMultiplier = value; }
        }

        private float _ParryRateMultiplier;
        /// <summary>
        /// Parry rate and parry damage are split the same way as the critical pair.
        /// </summary>
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"ParryRateMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float ParryRateMultiplier {
            get { return _ParryRateMultiplier; }
            set { _ParryRateMultiplier = value; }
        }

        private float _ParryDamageMultiplier;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"ParryDamageMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float ParryDamageMultiplier {
            get { return _ParryDamageMultiplier; }
            set { _ParryDamageMultiplier = value; }
        }

        private float _SkillCooldownMultiplier;
        /// <summary>
        /// The cooldown multiplier is stored like the other stats, and a value of 0 is kept and
        /// returned as is.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"SkillCooldownMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float SkillCooldownMultiplier {
            get { return _SkillCooldownMultiplier; }
            set { _SkillCooldownMultiplier = value; }
        }

        private int _SkillID1;
        /// <summary>
        /// There are four fixed skill slots, tags 11 to 14. A monster with fewer skills still
        /// writes all four, since each field is required.
        /// </summary>
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"SkillID1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID1 {
            get { return _SkillID1; }
            set { _SkillID1 = value; }
        }

        private int _SkillID2;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"SkillID2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID2 {
            get { return _SkillID2; }
            set { _SkillID2 = value; }
        }

        private int _SkillID3;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"SkillID3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID3 {
            get { return _SkillID3; }
            set { _SkillID3 = value; }
        }

        private int _SkillID4;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"SkillID4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillID4 {
            get { return _SkillID4; }
            set { _SkillID4 = value; }
        }

        private int _AttackDamageDelayInFrame;
        /// <summary>
        /// The three delays are whole frame counts stored as varints. A delay of 12 encodes as 0x78
        /// 0x0C, because the key for tag 15 is 15 &lt;&lt; 3 = 120.
        /// </summary>
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"AttackDamageDelayInFrame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AttackDamageDelayInFrame {
            get { return _AttackDamageDelayInFrame; }
            set { _AttackDamageDelayInFrame = value; }
        }

        private int _TrickDamageDelayInFrame;
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"TrickDamageDelayInFrame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TrickDamageDelayInFrame {
            get { return _TrickDamageDelayInFrame; }
            set { _TrickDamageDelayInFrame = value; }
        }

        private int _SkillDamageDelayInFrame;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"SkillDamageDelayInFrame", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SkillDamageDelayInFrame {
            get { return _SkillDamageDelayInFrame; }
            set { _SkillDamageDelayInFrame = value; }
        }

        /// <summary>
        /// Unknown fields met during reading are kept so that re-serializing writes them back.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
