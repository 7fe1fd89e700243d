/*
 * Holds one row of monster stats as a protobuf-net message of six required integers at tags 1 to
 * 6. Every value is written as a plain varint, and because each member is required, a zero is
 * still written rather than skipped. The class has no logic of its own; it only carries decoded
 * values and keeps unknown tags in its extension object.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="NMonsterConfig")]
    [System.Serializable]
    public class NMonsterConfig : ProtoBuf.IExtensible {
        private int _NewbieMonsterLevel;
        /// <summary>
        /// Nothing here enforces any order or uniqueness of level values across records.
        /// </summary>
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NewbieMonsterLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieMonsterLevel {
            get { return _NewbieMonsterLevel; }
            set { _NewbieMonsterLevel = value; }
        }

        private int _NewbieDamageAttack;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewbieDamageAttack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieDamageAttack {
            get { return _NewbieDamageAttack; }
            set { _NewbieDamageAttack = value; }
        }

        private int _NewbieHP;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NewbieHP", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieHP {
            get { return _NewbieHP; }
            set { _NewbieHP = value; }
        }

        private int _NewbieCriticalLevel;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NewbieCriticalLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieCriticalLevel {
            get { return _NewbieCriticalLevel; }
            set { _NewbieCriticalLevel = value; }
        }

        private int _NewbieParryLevel;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NewbieParryLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieParryLevel {
            get { return _NewbieParryLevel; }
            set { _NewbieParryLevel = value; }
        }

        private int _NeedExp;
        /// <summary>
        /// NeedExp is a 32-bit int, so it cannot hold values above 2,147,483,647; the player record
        /// uses the same name at the same tag.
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
