/*
 * Stores five integer stats for one boss entry as a protobuf-net message at tags 1 to 5, all
 * required and all written as varints. The type only holds data: reading fills the backing fields
 * through the property setters and writing reads them back through the getters, with no validation
 * and no derived values. Tags outside 1 to 5 that are met while reading are kept in the extension
 * object.
 */
namespace m {

    [ProtoBuf.ProtoContract(Name="NBossConfig")]
    [System.Serializable]
    public class NBossConfig : ProtoBuf.IExtensible {
        private int _NewbieBossID;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"NewbieBossID", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossID {
            get { return _NewbieBossID; }
            set { _NewbieBossID = value; }
        }

        private int _NewbieBossDamageAttack;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"NewbieBossDamageAttack", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossDamageAttack {
            get { return _NewbieBossDamageAttack; }
            set { _NewbieBossDamageAttack = value; }
        }

        private int _NewbieBossHP;
        [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"NewbieBossHP", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossHP {
            get { return _NewbieBossHP; }
            set { _NewbieBossHP = value; }
        }

        private int _NewbieBossCriticalRate;
        /// <summary>
        /// CriticalRate and ParryRate are plain ints; the code sets no scale or range on them, so
        /// values pass through unchanged in whatever unit the data uses.
        /// </summary>
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"NewbieBossCriticalRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossCriticalRate {
            get { return _NewbieBossCriticalRate; }
            set { _NewbieBossCriticalRate = value; }
        }

        private int _NewbieBossParryRate;
        [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NewbieBossParryRate", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int NewbieBossParryRate {
            get { return _NewbieBossParryRate; }
            set { _NewbieBossParryRate = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
