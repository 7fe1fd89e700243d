/*
 * Describes one combatant as a protobuf-net message, and BattleDetailInfoProto nests one under its
 * info tag. It holds nine doubles at tags 1–9, nine strings at tags 10–18 whose names repeat the
 * doubles' names with a Big suffix, two ints, and repeated lists of BattleWeaponProto and
 * BattleRetinueProto. Each double and its string counterpart are separate members: nothing in this
 * class keeps them in step, so each is written and read on its own.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BattlePersonInfoProto")]
    public class BattlePersonInfoProto : IExtensible
    {
        /// <summary>
        /// Zero is the declared default, so an exact 0.0 is not written and a reader with no tag 1
        /// sees 0.0; a negative value is written like any other.
        /// </summary>
        private double _hp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private double _clickDamage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double clickDamage
        {
            get { return _clickDamage; }
            set { _clickDamage = value; }
        }

        /// <summary>
        /// Apart from the lists, every member here follows the same rule: a value equal to its
        /// declared default is never written, so a receiver cannot distinguish it from a field that
        /// was never set.
        /// </summary>
        private double _reduceDamage;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double reduceDamage
        {
            get { return _reduceDamage; }
            set { _reduceDamage = value; }
        }

        private double _secondDamage;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private double _recoverHp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double recoverHp
        {
            get { return _recoverHp; }
            set { _recoverHp = value; }
        }

        private double _CriX;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double CriX
        {
            get { return _CriX; }
            set { _CriX = value; }
        }

        private double _CriDamage;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double CriDamage
        {
            get { return _CriDamage; }
            set { _CriDamage = value; }
        }

        private double _blockX;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double blockX
        {
            get { return _blockX; }
            set { _blockX = value; }
        }

        private double _blockDamage;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double blockDamage
        {
            get { return _blockDamage; }
            set { _blockDamage = value; }
        }

        /// <summary>
        /// First string counterpart: tag 10 pairs by name with hp at tag 1, and each string sits
        /// nine tags above its double (CriX at 6, CriXBig at 15); it starts empty so a missing tag
        /// reads as empty rather than null.
        /// </summary>
        private string _hpBig = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string hpBig
        {
            get { return _hpBig; }
            set { _hpBig = value; }
        }

        private string _clickDamageBig = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string clickDamageBig
        {
            get { return _clickDamageBig; }
            set { _clickDamageBig = value; }
        }

        private string _reduceDamageBig = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reduceDamageBig
        {
            get { return _reduceDamageBig; }
            set { _reduceDamageBig = value; }
        }

        private string _secondDamageBig = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string secondDamageBig
        {
            get { return _secondDamageBig; }
            set { _secondDamageBig = value; }
        }

        private string _recoverHpBig = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string recoverHpBig
        {
            get { return _recoverHpBig; }
            set { _recoverHpBig = value; }
        }

        private string _CriXBig = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CriXBig
        {
            get { return _CriXBig; }
            set { _CriXBig = value; }
        }

        /// <summary>
        /// From tag 16 up, a field key needs two bytes on the wire instead of one, so CriDamageBig
        /// and each member after it cost one extra byte when written.
        /// </summary>
        private string _CriDamageBig = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CriDamageBig
        {
            get { return _CriDamageBig; }
            set { _CriDamageBig = value; }
        }

        private string _blockXBig = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string blockXBig
        {
            get { return _blockXBig; }
            set { _blockXBig = value; }
        }

        private string _blockDamageBig = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string blockDamageBig
        {
            get { return _blockDamageBig; }
            set { _blockDamageBig = value; }
        }

        /// <summary>
        /// lv and reborns are plain varints: a value of 300 takes two payload bytes plus the
        /// two-byte key for tag 19, while 0 is omitted entirely.
        /// </summary>
        private int _lv;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _reborns;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }

        /// <summary>
        /// Repeated nested message with no setter: protobuf-net adds each element it reads to this
        /// existing list, one tag-21 entry per weapon, and an empty list writes nothing; decoding
        /// into an instance that already holds weapons appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleWeaponProto> _weapon = new global::System.Collections.Generic.List<BattleWeaponProto>();
        [global::ProtoBuf.ProtoMember(21, Name = @"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleWeaponProto> weapon
        {
            get { return _weapon; }
        }

        /// <summary>
        /// Same handling as weapon, under tag 22; BattleRetinueProto and BattleWeaponProto share an
        /// identical layout, so the tag number is the only thing that tells the two lists apart on
        /// the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattleRetinueProto> _retinue = new global::System.Collections.Generic.List<BattleRetinueProto>();
        [global::ProtoBuf.ProtoMember(22, Name = @"retinue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattleRetinueProto> retinue
        {
            get { return _retinue; }
        }

        /// <summary>
        /// Unknown tags read from the wire are kept here and written back out, so fields above tag
        /// 22 from a newer sender pass through intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
