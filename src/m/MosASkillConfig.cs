/*
 * Holds one skill record as a protobuf-net message of twenty required members at tags 1 to 20:
 * integers, strings, flags and single-precision numbers. Each private field has one property, and
 * the ProtoMember attribute on that property fixes the tag and wire format used to write and read
 * it. Nothing here computes or checks values, so whatever is decoded is stored as is. Tags the
 * contract does not declare are kept in the extension object, so a read followed by a write
 * carries them through.
 */
namespace m {

    /// <summary>
    /// The Name given here, not the CLR class name, is the message name protobuf-net reports for
    /// this type, for example in a generated .proto schema.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="MosASkillConfig")]
    [System.Serializable]
    public class MosASkillConfig : ProtoBuf.IExtensible {
        private int _ID;
        /// <summary>
        /// TwosComplement on an int is a plain varint with no zigzag step: the key byte is
        /// (1&lt;&lt;3)|0 = 0x08, and a negative ID would take ten bytes on the wire.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get { return _ID; }
            set { _ID = value; }
        }

        private string _skillIcon;
        /// <summary>
        /// Strings are written length-delimited as UTF-8, so the key byte for tag 2 is
        /// (2&lt;&lt;3)|2 = 0x12. IsRequired makes protobuf-net write the member even when it holds
        /// its default value.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"skillIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string skillIcon {
            get { return _skillIcon; }
            set { _skillIcon = value; }
        }

        private string _Name;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Name {
            get { return _Name; }
            set { _Name = value; }
        }

        private string _Description;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Description", DataFormat = ProtoBuf.DataFormat.Default)]
        public string Description {
            get { return _Description; }
            set { _Description = value; }
        }

        private bool _BreakShield;
        /// <summary>
        /// Bools go out as a one-byte varint, 0 or 1; because the member is required, false is
        /// still written rather than left out.
        /// </summary>
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"BreakShield", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool BreakShield {
            get { return _BreakShield; }
            set { _BreakShield = value; }
        }

        private bool _Dispel;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Dispel", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool Dispel {
            get { return _Dispel; }
            set { _Dispel = value; }
        }

        private float _DamageMultiplier;
        /// <summary>
        /// FixedSize on a float selects the 32-bit wire type: the key is (7&lt;&lt;3)|5 = 0x3D,
        /// followed by four bytes, so 1.5 and 1000.5 both cost five bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"DamageMultiplier", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float DamageMultiplier {
            get { return _DamageMultiplier; }
            set { _DamageMultiplier = value; }
        }

        private float _AvoidDamageReduction;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"AvoidDamageReduction", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float AvoidDamageReduction {
            get { return _AvoidDamageReduction; }
            set { _AvoidDamageReduction = value; }
        }

        private string _DebuffString;
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"DebuffString", DataFormat = ProtoBuf.DataFormat.Default)]
        public string DebuffString {
            get { return _DebuffString; }
            set { _DebuffString = value; }
        }

        private int _ChargeTimeInMiliSeconds;
        /// <summary>
        /// This duration is stored as whole milliseconds in an int, while the two cooldown members
        /// further down are floats whose unit the code does not state.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"ChargeTimeInMiliSeconds", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ChargeTimeInMiliSeconds {
            get { return _ChargeTimeInMiliSeconds; }
            set { _ChargeTimeInMiliSeconds = value; }
        }

        private int _AvoidDifficulty;
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"AvoidDifficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AvoidDifficulty {
            get { return _AvoidDifficulty; }
            set { _AvoidDifficulty = value; }
        }

        private int _ContinuousTimeInMilliSecond;
        [ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"ContinuousTimeInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int ContinuousTimeInMilliSecond {
            get { return _ContinuousTimeInMilliSecond; }
            set { _ContinuousTimeInMilliSecond = value; }
        }

        private int _DamageIntervalInMilliSecond;
        [ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"DamageIntervalInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int DamageIntervalInMilliSecond {
            get { return _DamageIntervalInMilliSecond; }
            set { _DamageIntervalInMilliSecond = value; }
        }

        private int _BreakPointNum;
        [ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"BreakPointNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BreakPointNum {
            get { return _BreakPointNum; }
            set { _BreakPointNum = value; }
        }

        private int _BreakDifficulty;
        [ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"BreakDifficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BreakDifficulty {
            get { return _BreakDifficulty; }
            set { _BreakDifficulty = value; }
        }

        private float _CoolDownTimeFirstRound;
        /// <summary>
        /// Tags above 15 need a two-byte key: here (16&lt;&lt;3)|5 = 133, which as a varint is 0x85
        /// 0x01.
        /// </summary>
        [ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"CoolDownTimeFirstRound", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float CoolDownTimeFirstRound {
            get { return _CoolDownTimeFirstRound; }
            set { _CoolDownTimeFirstRound = value; }
        }

        private float _CooldownTime;
        [ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"CooldownTime", DataFormat = ProtoBuf.DataFormat.FixedSize)]
        public float CooldownTime {
            get { return _CooldownTime; }
            set { _CooldownTime = value; }
        }

        private int _weakPointTimeInMilliSecond;
        [ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"weakPointTimeInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int weakPointTimeInMilliSecond {
            get { return _weakPointTimeInMilliSecond; }
            set { _weakPointTimeInMilliSecond = value; }
        }

        private int _FloatingShieldNum;
        [ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"FloatingShieldNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FloatingShieldNum {
            get { return _FloatingShieldNum; }
            set { _FloatingShieldNum = value; }
        }

        private int _FloatingShieldDifficulty;
        [ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"FloatingShieldDifficulty", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int FloatingShieldDifficulty {
            get { return _FloatingShieldDifficulty; }
            set { _FloatingShieldDifficulty = value; }
        }
        /// <summary>
        /// Starts out null; protobuf-net fills it through GetExtensionObject when it meets
        /// undeclared tags while reading, and each instance keeps its own.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// This is an explicit interface implementation, so it can only be reached through an
        /// IExtensible reference. With createIfMissing false, a caller can ask for the object
        /// without allocating one; with true, Extensible creates it and stores it in the ref field.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
