/*
 * Describes a change to a union boss's state: the required bossId under tag 1, sufferHp under tag
 * 3, isDead under tag 5 and the text sufferHpBig under tag 6. Tags 2 and 4 have no member here. If
 * incoming data holds those tags, the fields land in the extension object instead of a property.
 */
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"UnionBossInfoChangeProto")]
    public class UnionBossInfoChangeProto : global::ProtoBuf.IExtensible
    {
        public UnionBossInfoChangeProto() {}

        private int _bossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bossId
        {
            get { return _bossId; }
            set { _bossId = value; }
        }
        /// <summary>
        /// The default of 0.0 means a sufferHp of exactly zero is not written, and a reader sees 0
        /// either way.
        /// </summary>
        private double _sufferHp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sufferHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double sufferHp
        {
            get { return _sufferHp; }
            set { _sufferHp = value; }
        }
        private bool _isDead;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isDead
        {
            get { return _isDead; }
            set { _isDead = value; }
        }
        /// <summary>
        /// Starts empty and is written only when it holds non-empty text.
        /// </summary>
        private string _sufferHpBig = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sufferHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sufferHpBig
        {
            get { return _sufferHpBig; }
            set { _sufferHpBig = value; }
        }
        /// <summary>
        /// Also receives any tag-2 or tag-4 fields, and is created on first need when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
}
