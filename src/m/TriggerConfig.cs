/*
 * Holds one trigger row as a protobuf-net contract of seven required fields on tags 1 to 7: five
 * ints written as varints and two strings, the icon and the name. The class only stores these
 * values and does nothing with the timing, skill, cooldown or limit itself. Tags it does not
 * declare are kept in the extension store.
 */
namespace m {

    /// <summary>
    /// One skill trigger: icon, name, when it fires, the active skill it casts, its cooldown and
    /// the most times it may fire per battle.
    /// </summary>
    [ProtoBuf.ProtoContract(Name="TriggerConfig")]
    [System.Serializable]
    public class TriggerConfig : ProtoBuf.IExtensible {
        private int _TriggerID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"TriggerID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerID {
            get { return _TriggerID; }
            set { _TriggerID = value; }
        }

        private string _TriggerIcon;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TriggerIcon", DataFormat = ProtoBuf.DataFormat.Default)]
        public string TriggerIcon {
            get { return _TriggerIcon; }
            set { _TriggerIcon = value; }
        }

        private string _TriggerName;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"TriggerName", DataFormat = ProtoBuf.DataFormat.Default)]
        public string TriggerName {
            get { return _TriggerName; }
            set { _TriggerName = value; }
        }

        private int _TriggerTiming;
        /// <summary>
        /// TriggerTiming is a bare int with no enum in this class, so its codes mean whatever the
        /// readers of the row agree on. As a varint, codes 0 to 127 take one byte.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"TriggerTiming", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerTiming {
            get { return _TriggerTiming; }
            set { _TriggerTiming = value; }
        }

        private int _TriggerActiveSkillID;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"TriggerActiveSkillID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerActiveSkillID {
            get { return _TriggerActiveSkillID; }
            set { _TriggerActiveSkillID = value; }
        }

        private int _TriggerCoolDownInMilliSecond;
        /// <summary>
        /// The unit is in the name: 1500 means one and a half seconds and takes two varint bytes.
        /// Nothing here rejects 0 or a negative value.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"TriggerCoolDownInMilliSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerCoolDownInMilliSecond {
            get { return _TriggerCoolDownInMilliSecond; }
            set { _TriggerCoolDownInMilliSecond = value; }
        }

        private int _MaxTriggerTimesEveryBattle;
        /// <summary>
        /// No value gets special treatment here. 0 or a negative count is stored as given, a
        /// negative one in ten bytes.
        /// </summary>
        [ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"MaxTriggerTimesEveryBattle", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int MaxTriggerTimesEveryBattle {
            get { return _MaxTriggerTimesEveryBattle; }
            set { _MaxTriggerTimesEveryBattle = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
