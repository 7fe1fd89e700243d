/*
 * Describes one buff as a protobuf-net message of eleven required members at tags 1 to 11: an ID,
 * an icon, three particle IDs, a name, a description, an integer type, an attribute type held as a
 * string, a maximum stack count and an immunity flag. Values are stored exactly as decoded; the
 * type does not parse AttributeType and does not cap stacking itself. As with the other records,
 * unknown tags are kept in the extension object so they survive a round trip.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="PeakBuffConfig")]
    [System.Serializable]
    public class PeakBuffConfig : ProtoBuf.IExtensible {
        private int _BuffID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BuffID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int BuffID {
            get { return _BuffID; }
            set { _BuffID = value; }
        }

        private string _BuffIcon;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BuffIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string BuffIcon {
            get { return _BuffIcon; }
            set { _BuffIcon = value; }
        }

        private int _StaySkillParticleID;
        /// <summary>
        /// The three particle IDs at tags 3 to 5 are independent ints; zero is an allowed value and
        /// is still written, because each member is required.
        /// </summary>
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"StaySkillParticleID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int StaySkillParticleID {
            get { return _StaySkillParticleID; }
            set { _StaySkillParticleID = value; }
        }

        private int _AddOnSkillParticleID;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AddOnSkillParticleID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int AddOnSkillParticleID {
            get { return _AddOnSkillParticleID; }
            set { _AddOnSkillParticleID = value; }
        }

        private int _EffectSkillParticleID;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"EffectSkillParticleID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int EffectSkillParticleID {
            get { return _EffectSkillParticleID; }
            set { _EffectSkillParticleID = value; }
        }

        private string _BuffName;
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"BuffName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string BuffName {
            get { return _BuffName; }
            set { _BuffName = value; }
        }

        private string _BuffDescription;
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BuffDescription", DataFormat = ProtoBuf.DataFormat.Default)]
        public string BuffDescription {
            get { return _BuffDescription; }
            set { _BuffDescription = value; }
        }

        private int _Type;
        [ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Type", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int Type {
            get { return _Type; }
            set { _Type = value; }
        }

        private string _AttributeType;
        /// <summary>
        /// AttributeType is free text rather than a number, and nothing here parses it.
        /// </summary>
        [ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"AttributeType", DataFormat = ProtoBuf.DataFormat.Default)]
        public string AttributeType {
            get { return _AttributeType; }
            set { _AttributeType = value; }
        }

        private int _MaxStackTimes;
        /// <summary>
        /// MaxStackTimes is only stored; this type never compares it with a current stack count,
        /// and zero or negative values pass through.
        /// </summary>
        [ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"MaxStackTimes", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MaxStackTimes {
            get { return _MaxStackTimes; }
            set { _MaxStackTimes = value; }
        }

        private bool _ImmuneToDebuff;
        /// <summary>
        /// For this tag-11 bool, the key is (11&lt;&lt;3)|0 = 0x58, followed by 0x00 or 0x01.
        /// </summary>
        [ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"ImmuneToDebuff", DataFormat = ProtoBuf.DataFormat.Default)]
        public bool ImmuneToDebuff {
            get { return _ImmuneToDebuff; }
            set { _ImmuneToDebuff = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
