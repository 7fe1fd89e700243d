/*
 * Holds one difficulty level as a protobuf-net contract of 24 required fields. These are integer
 * and double multipliers that scale monsters and gold, string-coded drop groups and rewards, and a
 * few integer rates. The normal-mode and D-mode monster multipliers come in matching triples, so
 * each mode has its own HP, ability and critical/parry factor. Strings are carried as written and
 * not parsed here. Unknown tags go to the extension object and survive a round trip.
 */
namespace m {

    /// <summary>
    /// One stage difficulty: monster multipliers for normal and D mode, gold multiplier, drop
    /// groups ("type:itemID;..."), relic drops, rune energy and star rewards.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="DifficultyConfig")]
    [System.Serializable]
    public class DifficultyConfig : ProtoBuf.IExtensible {
        private int _ID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        /// <summary>
        /// The only integer among the monster fields; the rest are doubles.
        /// </summary>
        private int _MonsterLevelBonous;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"MonsterLevelBonous", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MonsterLevelBonous {
            get { return _MonsterLevelBonous; }
            set { _MonsterLevelBonous = value; }
        }

        /// <summary>
        /// FixedSize doubles encode as fixed64, taking nine bytes each with the key. Values like
        /// 1.5 keep full double precision, unlike BossConfig's float multipliers.
        /// </summary>
        private double _MonsterHpMultiplier;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"MonsterHpMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double MonsterHpMultiplier {
            get { return _MonsterHpMultiplier; }
            set { _MonsterHpMultiplier = value; }
        }

        private double _MonsterAbilityMultiplier;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"MonsterAbilityMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double MonsterAbilityMultiplier {
            get { return _MonsterAbilityMultiplier; }
            set { _MonsterAbilityMultiplier = value; }
        }

        /// <summary>
        /// One factor covers both critical and parry rates, so they cannot be scaled separately in
        /// this table.
        /// </summary>
        private double _MonsterCriticalParryRateMultiplier;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MonsterCriticalParryRateMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double MonsterCriticalParryRateMultiplier {
            get { return _MonsterCriticalParryRateMultiplier; }
            set { _MonsterCriticalParryRateMultiplier = value; }
        }

        /// <summary>
        /// The D-mode triple at tags 6 to 8 mirrors tags 3 to 5. Changing one set leaves the other
        /// untouched, so both must be edited to change a difficulty in both modes.
        /// </summary>
        private double _MonsterHpMultiplierDMode;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MonsterHpMultiplierDMode", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double MonsterHpMultiplierDMode {
            get { return _MonsterHpMultiplierDMode; }
            set { _MonsterHpMultiplierDMode = value; }
        }

        private double _MonsterAbilityMultiplierDMode;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MonsterAbilityMultiplierDMode", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double MonsterAbilityMultiplierDMode {
            get { return _MonsterAbilityMultiplierDMode; }
            set { _MonsterAbilityMultiplierDMode = value; }
        }

        private double _MonsterCriticalParryRateMultiplierDMode;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"MonsterCriticalParryRateMultiplierDMode", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double MonsterCriticalParryRateMultiplierDMode {
            get { return _MonsterCriticalParryRateMultiplierDMode; }
            set { _MonsterCriticalParryRateMultiplierDMode = value; }
        }

        /// <summary>
        /// Applies to gold only; item drops are described by the string fields that follow, not by
        /// a multiplier.
        /// </summary>
        private double _GoldMultiplier;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"GoldMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public double GoldMultiplier {
            get { return _GoldMultiplier; }
            set { _GoldMultiplier = value; }
        }

        /// <summary>
        /// DropGroupID1 to DropGroupID8 plus DropGroupIDd are nine separate strings. In the
        /// "type:itemID;..." form, "1:100;2:200" would list two entries, but nothing here splits
        /// it.
        /// </summary>
        private string _DropGroupID1;
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"DropGroupID1", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID1 {
            get { return _DropGroupID1; }
            set { _DropGroupID1 = value; }
        }

        private string _DropGroupID2;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"DropGroupID2", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID2 {
            get { return _DropGroupID2; }
            set { _DropGroupID2 = value; }
        }

        private string _DropGroupID3;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"DropGroupID3", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID3 {
            get { return _DropGroupID3; }
            set { _DropGroupID3 = value; }
        }

        private string _DropGroupID4;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"DropGroupID4", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID4 {
            get { return _DropGroupID4; }
            set { _DropGroupID4 = value; }
        }

        private string _DropGroupID5;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"DropGroupID5", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID5 {
            get { return _DropGroupID5; }
            set { _DropGroupID5 = value; }
        }

        /// <summary>
        /// Tags 10 to 17 hold the numbered groups in order, so DropGroupID6 is tag 15; from tag 16
        /// (DropGroupID7) on, keys take two bytes.
        /// </summary>
        private string _DropGroupID6;
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"DropGroupID6", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID6 {
            get { return _DropGroupID6; }
            set { _DropGroupID6 = value; }
        }

        private string _DropGroupID7;
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"DropGroupID7", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID7 {
            get { return _DropGroupID7; }
            set { _DropGroupID7 = value; }
        }

        private string _DropGroupID8;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"DropGroupID8", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupID8 {
            get { return _DropGroupID8; }
            set { _DropGroupID8 = value; }
        }

        /// <summary>
        /// Separate from the eight numbered groups and sits at tag 18; only its tag matters on the
        /// wire.
        /// </summary>
        private string _DropGroupIDd;
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"DropGroupIDd", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DropGroupIDd {
            get { return _DropGroupIDd; }
            set { _DropGroupIDd = value; }
        }

        /// <summary>
        /// The rate is an int and its paired RelicDropInfo is a string. Nothing ties them together
        /// here, so a nonzero rate with empty info is accepted.
        /// </summary>
        private int _RelicDropRate;
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"RelicDropRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RelicDropRate {
            get { return _RelicDropRate; }
            set { _RelicDropRate = value; }
        }

        private string _RelicDropInfo;
        [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"RelicDropInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public string RelicDropInfo {
            get { return _RelicDropInfo; }
            set { _RelicDropInfo = value; }
        }

        /// <summary>
        /// Unlike the drop strings, this is a single integer amount.
        /// </summary>
        private int _RuneEnergyDrop;
        [ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"RuneEnergyDrop", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneEnergyDrop {
            get { return _RuneEnergyDrop; }
            set { _RuneEnergyDrop = value; }
        }

        /// <summary>
        /// There are three reward strings, the same count as BigStageConfig's star thresholds, but
        /// no field here links the two.
        /// </summary>
        private string _StarNumReward1;
        [ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"StarNumReward1", DataFormat = ProtoBuf.DataFormat.Default)]
        public string StarNumReward1 {
            get { return _StarNumReward1; }
            set { _StarNumReward1 = value; }
        }

        private string _StarNumReward2;
        [ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"StarNumReward2", DataFormat = ProtoBuf.DataFormat.Default)]
        public string StarNumReward2 {
            get { return _StarNumReward2; }
            set { _StarNumReward2 = value; }
        }

        private string _StarNumReward3;
        [ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"StarNumReward3", DataFormat = ProtoBuf.DataFormat.Default)]
        public string StarNumReward3 {
            get { return _StarNumReward3; }
            set { _StarNumReward3 = value; }
        }
        /// <summary>
        /// Created lazily by protobuf-net to hold fields with tags above 24, or any other tag this
        /// class does not declare.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
