/*
 * Holds one row of player stats as a protobuf-net message of six required integers at tags 1 to 6.
 * It has the same shape as the monster record, but the order differs: HP is at tag 2 and attack at
 * tag 3 here, the reverse of the monster record. Any mapping between the two must therefore match
 * members by name or tag, not by position. Values are stored without checks, and unknown tags are
 * kept in the extension object.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="NPlayerConfig")]
    [System.Serializable]
    public class NPlayerConfig : ProtoBuf.IExtensible {
        private int _NewbiePlayerLevel;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NewbiePlayerLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbiePlayerLevel {
            get { return _NewbiePlayerLevel; }
            set { _NewbiePlayerLevel = value; }
        }

        private int _NewbiePlayerHP;
        /// <summary>
        /// The key byte for tag 2 is (2&lt;&lt;3)|0 = 0x10, and an HP of 300 then encodes as the
        /// two varint bytes 0xAC 0x02.
        /// </summary>
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewbiePlayerHP", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbiePlayerHP {
            get { return _NewbiePlayerHP; }
            set { _NewbiePlayerHP = value; }
        }

        private int _NewbiePlayerDamageAttack;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NewbiePlayerDamageAttack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbiePlayerDamageAttack {
            get { return _NewbiePlayerDamageAttack; }
            set { _NewbiePlayerDamageAttack = value; }
        }

        private int _NewbiePlayerCriticalRate;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NewbiePlayerCriticalRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbiePlayerCriticalRate {
            get { return _NewbiePlayerCriticalRate; }
            set { _NewbiePlayerCriticalRate = value; }
        }

        private int _NewbiePlayerParryRate;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NewbiePlayerParryRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbiePlayerParryRate {
            get { return _NewbiePlayerParryRate; }
            set { _NewbiePlayerParryRate = value; }
        }

        private int _NeedExp;
        /// <summary>
        /// Renumbering any of these tags would make existing serialized data decode into the wrong
        /// property, and no error would be raised.
        /// </summary>
        [ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"NeedExp", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NeedExp {
            get { return _NeedExp; }
            set { _NeedExp = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
