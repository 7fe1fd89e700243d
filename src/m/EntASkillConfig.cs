/*
 * Describes one companion active skill at one rank as a protobuf-net contract of 23 required
 * fields: display text, timing values, damage and shield factors, and effect flags. Timing fields
 * use different units within one row. The PVE cooldown is in whole seconds; pauses, shields and
 * fast cooldown are in milliseconds; stun time is a float. Each must therefore be converted on its
 * own. Effects are flat fields rather than nested messages, and unknown tags go to the extension
 * object.
 */
namespace m {

    /// <summary>
    /// One companion active skill at one rank (a skill ID appears once per rank).
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntASkillConfig")]
    [System.Serializable]
    public class EntASkillConfig : ProtoBuf.IExtensible {
        /// <summary>
        /// ID alone is not unique; a row is identified by the ID and Rank pair.
        /// </summary>
        private int _ID;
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

        private int _Rank;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Rank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Rank {
            get { return _Rank; }
            set { _Rank = value; }
        }

        private string _SkillName;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"SkillName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillName {
            get { return _SkillName; }
            set { _SkillName = value; }
        }

        /// <summary>
        /// Two description forms are stored side by side, one with BBCode markup and one without.
        /// Nothing here derives one from the other, so both must be kept in step.
        /// </summary>
        private string _SkillDescription;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"SkillDescription", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillDescription {
            get { return _SkillDescription; }
            set { _SkillDescription = value; }
        }

        private string _SkillDescriptionWithOutBBCode;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"SkillDescriptionWithOutBBCode", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SkillDescriptionWithOutBBCode {
            get { return _SkillDescriptionWithOutBBCode; }
            set { _SkillDescriptionWithOutBBCode = value; }
        }

        /// <summary>
        /// Whole seconds as an int, so the cooldown cannot hold fractions. A value of 12 means 12
        /// seconds, while the millisecond fields need 12000 for the same span.
        /// </summary>
        private int _PVECoolDownTimeInSecound;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PVECoolDownTimeInSecound", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PVECoolDownTimeInSecound {
            get { return _PVECoolDownTimeInSecound; }
            set { _PVECoolDownTimeInSecound = value; }
        }

        /// <summary>
        /// Charge count and cooldown are separate fields; nothing here ties MaxChargeTimes to the
        /// cooldown value.
        /// </summary>
        private int _MaxChargeTimes;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MaxChargeTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MaxChargeTimes {
            get { return _MaxChargeTimes; }
            set { _MaxChargeTimes = value; }
        }

        private int _TimePauseInMilliSecond;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"TimePauseInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TimePauseInMilliSecond {
            get { return _TimePauseInMilliSecond; }
            set { _TimePauseInMilliSecond = value; }
        }

        /// <summary>
        /// Bools are required fields too, so false is written as a zero varint instead of being
        /// left out.
        /// </summary>
        private bool _BreakEnemySkill;
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"BreakEnemySkill", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool BreakEnemySkill {
            get { return _BreakEnemySkill; }
            set { _BreakEnemySkill = value; }
        }

        /// <summary>
        /// StunTime is a float with no unit in its name, unlike the millisecond ints around it.
        /// </summary>
        private float _StunTime;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"StunTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float StunTime {
            get { return _StunTime; }
            set { _StunTime = value; }
        }

        private float _SacrificeMultiplier;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"SacrificeMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float SacrificeMultiplier {
            get { return _SacrificeMultiplier; }
            set { _SacrificeMultiplier = value; }
        }

        private int _GravityTypeDMGPercentage;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"GravityTypeDMGPercentage", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int GravityTypeDMGPercentage {
            get { return _GravityTypeDMGPercentage; }
            set { _GravityTypeDMGPercentage = value; }
        }

        /// <summary>
        /// Damage and shield each pair a float multiplier with an int BaseOn selector. The
        /// selector's values are not defined here, so which stat a multiplier applies to is set
        /// outside this class.
        /// </summary>
        private float _DamageMultiplier;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"DamageMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float DamageMultiplier {
            get { return _DamageMultiplier; }
            set { _DamageMultiplier = value; }
        }

        private int _DamageBaseOn;
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"DamageBaseOn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int DamageBaseOn {
            get { return _DamageBaseOn; }
            set { _DamageBaseOn = value; }
        }

        private float _ShieldMultiplier;
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"ShieldMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float ShieldMultiplier {
            get { return _ShieldMultiplier; }
            set { _ShieldMultiplier = value; }
        }

        private int _ShieldBaseOn;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"ShieldBaseOn", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ShieldBaseOn {
            get { return _ShieldBaseOn; }
            set { _ShieldBaseOn = value; }
        }

        /// <summary>
        /// Shield duration in milliseconds, so 1500 means one and a half seconds.
        /// </summary>
        private int _ShieldTimeInMilliSecond;
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"ShieldTimeInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ShieldTimeInMilliSecond {
            get { return _ShieldTimeInMilliSecond; }
            set { _ShieldTimeInMilliSecond = value; }
        }

        /// <summary>
        /// SelfBuff and EnemyDebuff are strings carried as written, with no parsing or checking
        /// here.
        /// </summary>
        private string _SelfBuff;
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"SelfBuff", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SelfBuff {
            get { return _SelfBuff; }
            set { _SelfBuff = value; }
        }

        private string _EnemyDebuff;
        [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"EnemyDebuff", DataFormat = ProtoBuf.DataFormat.Default)]
        public string EnemyDebuff {
            get { return _EnemyDebuff; }
            set { _EnemyDebuff = value; }
        }

        /// <summary>
        /// Paired with FastCoolDownTarget, an int whose values are not defined in this class.
        /// </summary>
        private int _FastCoolDownTimeInMilliSecond;
        [ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"FastCoolDownTimeInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FastCoolDownTimeInMilliSecond {
            get { return _FastCoolDownTimeInMilliSecond; }
            set { _FastCoolDownTimeInMilliSecond = value; }
        }

        private int _FastCoolDownTarget;
        [ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"FastCoolDownTarget", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FastCoolDownTarget {
            get { return _FastCoolDownTarget; }
            set { _FastCoolDownTarget = value; }
        }

        /// <summary>
        /// Last declared field, at tag 23. Any tag added to the table later is kept in the
        /// extension object below until it is declared here.
        /// </summary>
        private bool _Dispel;
        [ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"Dispel", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool Dispel {
            get { return _Dispel; }
            set { _Dispel = value; }
        }
        /// <summary>
        /// Null until protobuf-net needs to store an unknown field, or a caller asks for it with
        /// createIfMissing true.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
