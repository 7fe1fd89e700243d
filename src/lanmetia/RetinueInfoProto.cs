/*
 * Full state of one retinue for protobuf-net: formation and retinue ids, health, a second damage
 * value, a pvp skill id, an open flag, a value named hps, level, rank and raise under tags 1 to
 * 10. Each field is written only when it differs from its declared default of zero or false, so a
 * decoded retinue shows those defaults for anything the sender left out. Its first two tags match
 * RetinueFormationProto.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueInfoProto")]
    public class RetinueInfoProto : IExtensible
    {
        private int _formationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        private int _retinueId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        /// <summary>
        /// A double compared against default(double), so an hp of exactly 0.0 is not written and
        /// reads back as 0.0.
        /// </summary>
        private double _hp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private double _secondDamage;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private int _pvpSkillId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"pvpSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int pvpSkillId
        {
            get { return _pvpSkillId; }
            set { _pvpSkillId = value; }
        }

        /// <summary>
        /// Written only when true; a message without tag 6 decodes with the flag off.
        /// </summary>
        private bool _openFlag;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"openFlag", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool openFlag
        {
            get { return _openFlag; }
            set { _openFlag = value; }
        }

        /// <summary>
        /// Another double compared with default(double) when writing, so zero is omitted here as
        /// for hp and secondDamage.
        /// </summary>
        private double _hps;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"hps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double hps
        {
            get { return _hps; }
            set { _hps = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Tag 10 is the highest in use. Tags identify fields on the wire, so a new field needs a
        /// tag not used here. Changing an existing tag makes stored bytes land in the wrong
        /// property or be kept only as unknown extensions.
        /// </summary>
        private int _raise;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int raise
        {
            get { return _raise; }
            set { _raise = value; }
        }

        /// <summary>
        /// Stores unknown fields from decoding and is created on demand through
        /// Extensible.GetExtensionObject; the explicit interface implementation keeps it off the
        /// public surface.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
