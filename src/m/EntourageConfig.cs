/*
 * Holds one companion record as a protobuf-net message of forty-five tagged properties, numbered 1
 * through 45 without gaps, plus an extension store for unknown tags. Each property is a bare
 * getter and setter over a private backing field. Ints are written as varints, floats as four
 * fixed bytes and strings as length-prefixed text. Several fields repeat one pattern: a skill
 * number with an unlock rank and an advance rank, then four peak skill numbers and four rune
 * slots. No member validates any value or relates it to another; the class only carries values.
 */
namespace m {

    /// <summary>
    /// One companion: identity, looks, aptitude, skills, bonds and upgrade links.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="EntourageConfig")]
    [System.Serializable]
    public class EntourageConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// ID and RealID are two independent ints at tags 1 and 2. Nothing here keeps them equal or
        /// derives one from the other, so a record may carry different values in each.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private int _RealID;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RealID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RealID {
            get { return _RealID; }
            set { _RealID = value; }
        }

        private string _Prefix;
        /// <summary>
        /// Prefix and Name are stored as separate strings, and the class never joins them.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Prefix", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Prefix {
            get { return _Prefix; }
            set { _Prefix = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _relatedPrefabName;
        /// <summary>
        /// relatedPrefabName and Portrait are plain strings. An unset one stays null, and nothing
        /// here checks that they are non-empty.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"relatedPrefabName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string relatedPrefabName {
            get { return _relatedPrefabName; }
            set { _relatedPrefabName = value; }
        }

        private float _Scale;
        /// <summary>
        /// Scale and YAxisOffset use FixedSize, so each is four raw bytes and a value like 1.5
        /// survives exactly. Zero is still written because the field is marked required.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Scale", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float Scale {
            get { return _Scale; }
            set { _Scale = value; }
        }

        private float _YAxisOffset;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"YAxisOffset", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float YAxisOffset {
            get { return _YAxisOffset; }
            set { _YAxisOffset = value; }
        }

        private string _Portrait;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Portrait", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Portrait {
            get { return _Portrait; }
            set { _Portrait = value; }
        }

        private int _HeroType;
        /// <summary>
        /// HeroType and SmallHeroType are bare ints with no enum type attached, so any number,
        /// including an unlisted one, deserializes without error.
        /// </summary>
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

        private string _ApptitudeTypeName;
        /// <summary>
        /// ApptitudeTypeName at tag 11 and Aptitude at tag 15 are two unrelated strings as far as
        /// this class goes. The wire format uses only their tags, so renaming either property
        /// leaves stored data readable.
        /// </summary>
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"ApptitudeTypeName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string ApptitudeTypeName {
            get { return _ApptitudeTypeName; }
            set { _ApptitudeTypeName = value; }
        }

        private int _StartLevel;
        /// <summary>
        /// StartLevel and StartRaise are not bounds-checked. A negative entry is accepted and, as a
        /// TwosComplement varint, takes ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"StartLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StartLevel {
            get { return _StartLevel; }
            set { _StartLevel = value; }
        }

        private int _StartRaise;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"StartRaise", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StartRaise {
            get { return _StartRaise; }
            set { _StartRaise = value; }
        }

        private int _NeedCrackNum;
        /// <summary>
        /// NeedCrackNum is a count stored independently of RelatedCrackNumID at tag 41, and the two
        /// are not cross-checked here.
        /// </summary>
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"NeedCrackNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedCrackNum {
            get { return _NeedCrackNum; }
            set { _NeedCrackNum = value; }
        }

        private string _Aptitude;
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"Aptitude", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Aptitude {
            get { return _Aptitude; }
            set { _Aptitude = value; }
        }

        private float _dpsMultiplier;
        /// <summary>
        /// The three multipliers are floats, unlike the double AttributeMultiplier in the raise and
        /// rank records, so they keep only about seven significant digits. A value such as 1.1 is
        /// stored as the nearest float, not exactly.
        /// </summary>
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"dpsMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float dpsMultiplier {
            get { return _dpsMultiplier; }
            set { _dpsMultiplier = value; }
        }

        private float _hpsMultiplier;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"hpsMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float hpsMultiplier {
            get { return _hpsMultiplier; }
            set { _hpsMultiplier = value; }
        }

        private float _hpMultiplier;
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"hpMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float hpMultiplier {
            get { return _hpMultiplier; }
            set { _hpMultiplier = value; }
        }

        private string _SetInfo;
        /// <summary>
        /// SetInfo and PeakSetInfo are opaque strings. No parsing happens in this class, so a
        /// malformed value deserializes without error.
        /// </summary>
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"SetInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public string SetInfo {
            get { return _SetInfo; }
            set { _SetInfo = value; }
        }

        private string _PeakSetInfo;
        [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"PeakSetInfo", DataFormat = ProtoBuf.DataFormat.Default)]
        public string PeakSetInfo {
            get { return _PeakSetInfo; }
            set { _PeakSetInfo = value; }
        }

        private int _ActiveSkillID;
        /// <summary>
        /// Each skill slot is a triple of ints: a skill number, then the rank that unlocks it, then
        /// the rank that advances it. The triple repeats for the active skill and for passive
        /// skills 1 to 3 at tags 21 through 32.
        /// </summary>
        [ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"ActiveSkillID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ActiveSkillID {
            get { return _ActiveSkillID; }
            set { _ActiveSkillID = value; }
        }

        private int _ActiveSkillUnlockRank;
        /// <summary>
        /// The unlock and advance ranks are not checked against each other, so an advance rank
        /// below the unlock rank is accepted as is.
        /// </summary>
        [ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"ActiveSkillUnlockRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ActiveSkillUnlockRank {
            get { return _ActiveSkillUnlockRank; }
            set { _ActiveSkillUnlockRank = value; }
        }

        private int _ActiveSkillAdvanceRank;
        [ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"ActiveSkillAdvanceRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ActiveSkillAdvanceRank {
            get { return _ActiveSkillAdvanceRank; }
            set { _ActiveSkillAdvanceRank = value; }
        }

        private int _PassiveSkill1IS;
        /// <summary>
        /// PassiveSkill1IS fills the number position of the first passive triple, as
        /// PassiveSkill2ID and PassiveSkill3ID do for the other two.
        /// </summary>
        [ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"PassiveSkill1IS", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill1IS {
            get { return _PassiveSkill1IS; }
            set { _PassiveSkill1IS = value; }
        }

        private int _PassiveSkill1UnlockRank;
        [ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"PassiveSkill1UnlockRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill1UnlockRank {
            get { return _PassiveSkill1UnlockRank; }
            set { _PassiveSkill1UnlockRank = value; }
        }

        private int _PassiveSkill1AdvanceRank;
        [ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"PassiveSkill1AdvanceRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill1AdvanceRank {
            get { return _PassiveSkill1AdvanceRank; }
            set { _PassiveSkill1AdvanceRank = value; }
        }

        private int _PassiveSkill2ID;
        [ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"PassiveSkill2ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill2ID {
            get { return _PassiveSkill2ID; }
            set { _PassiveSkill2ID = value; }
        }

        private int _PassiveSkill2UnlockRank;
        [ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"PassiveSkill2UnlockRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill2UnlockRank {
            get { return _PassiveSkill2UnlockRank; }
            set { _PassiveSkill2UnlockRank = value; }
        }

        private int _PassiveSkill2AdvanceRank;
        [ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"PassiveSkill2AdvanceRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill2AdvanceRank {
            get { return _PassiveSkill2AdvanceRank; }
            set { _PassiveSkill2AdvanceRank = value; }
        }

        private int _PassiveSkill3ID;
        [ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"PassiveSkill3ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill3ID {
            get { return _PassiveSkill3ID; }
            set { _PassiveSkill3ID = value; }
        }

        private int _PassiveSkill3UnlockRank;
        [ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"PassiveSkill3UnlockRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill3UnlockRank {
            get { return _PassiveSkill3UnlockRank; }
            set { _PassiveSkill3UnlockRank = value; }
        }

        private int _PassiveSkill3AdvanceRank;
        [ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"PassiveSkill3AdvanceRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PassiveSkill3AdvanceRank {
            get { return _PassiveSkill3AdvanceRank; }
            set { _PassiveSkill3AdvanceRank = value; }
        }

        private int _PeakActiveSkill;
        /// <summary>
        /// The four peak skill numbers have no unlock or advance ranks of their own, unlike the
        /// slots above them.
        /// </summary>
        [ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"PeakActiveSkill", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PeakActiveSkill {
            get { return _PeakActiveSkill; }
            set { _PeakActiveSkill = value; }
        }

        private int _PeakPassiveSkill1;
        [ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"PeakPassiveSkill1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PeakPassiveSkill1 {
            get { return _PeakPassiveSkill1; }
            set { _PeakPassiveSkill1 = value; }
        }

        private int _PeakPassiveSkill2;
        [ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"PeakPassiveSkill2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PeakPassiveSkill2 {
            get { return _PeakPassiveSkill2; }
            set { _PeakPassiveSkill2 = value; }
        }

        private int _PeakPassiveSkill3;
        [ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"PeakPassiveSkill3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int PeakPassiveSkill3 {
            get { return _PeakPassiveSkill3; }
            set { _PeakPassiveSkill3 = value; }
        }

        private int _RuneSlot1;
        /// <summary>
        /// The four rune slots share property names with EntourageRankConfig's rune slots but sit
        /// at tags 37 to 40 here and 5 to 8 there. Tags are scoped per message, so the two never
        /// collide.
        /// </summary>
        [ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"RuneSlot1", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot1 {
            get { return _RuneSlot1; }
            set { _RuneSlot1 = value; }
        }

        private int _RuneSlot2;
        [ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"RuneSlot2", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot2 {
            get { return _RuneSlot2; }
            set { _RuneSlot2 = value; }
        }

        private int _RuneSlot3;
        [ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"RuneSlot3", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot3 {
            get { return _RuneSlot3; }
            set { _RuneSlot3 = value; }
        }

        private int _RuneSlot4;
        [ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"RuneSlot4", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RuneSlot4 {
            get { return _RuneSlot4; }
            set { _RuneSlot4 = value; }
        }

        private int _RelatedCrackNumID;
        [ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"RelatedCrackNumID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int RelatedCrackNumID {
            get { return _RelatedCrackNumID; }
            set { _RelatedCrackNumID = value; }
        }

        private int _ExclusiveEquipment;
        /// <summary>
        /// ExclusiveEquipment and SoulContractPartner are single ints, so each record can name at
        /// most one of each.
        /// </summary>
        [ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"ExclusiveEquipment", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ExclusiveEquipment {
            get { return _ExclusiveEquipment; }
            set { _ExclusiveEquipment = value; }
        }

        private int _SoulContractPartner;
        [ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"SoulContractPartner", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int SoulContractPartner {
            get { return _SoulContractPartner; }
            set { _SoulContractPartner = value; }
        }

        private string _AwakePowerString;
        /// <summary>
        /// AwakePowerString is another opaque string, stored beside the single int
        /// AwakeConsumeItemID; no quantity field is kept here.
        /// </summary>
        [ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"AwakePowerString", DataFormat = ProtoBuf.DataFormat.Default)]
        public string AwakePowerString {
            get { return _AwakePowerString; }
            set { _AwakePowerString = value; }
        }

        private int _AwakeConsumeItemID;
        [ProtoBuf.ProtoMember(45, IsRequired = true, Name=@"AwakeConsumeItemID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AwakeConsumeItemID {
            get { return _AwakeConsumeItemID; }
            set { _AwakeConsumeItemID = value; }
        }
        /// <summary>
        /// Keeps fields whose tags this class lacks, such as 46 or higher, so they survive a read
        /// and rewrite. The store is created only when GetExtensionObject is called with
        /// createIfMissing true. New properties should take tag 46 onward, since reusing a tag
        /// would misread existing data.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
