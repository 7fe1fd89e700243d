/*
 * Describes one retinue as a protobuf message. It has int fields on tags 1 to 8, a repeated runes
 * list on tag 9, long stats on tags 10 to 18, and same-named string fields with a Big suffix on
 * tags 19 to 27. After those come a nested GodhoodsProto on tag 28 and a repeated relicsMapping
 * list on tag 29. protobuf-net skips scalar and string members that equal their declared default
 * when writing, and writes the two lists element by element. Tags it does not recognise survive a
 * read and write through extensionObject.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueProto")]
    public class RetinueProto : IExtensible
    {
        /// <summary>
        /// The fields from id to specialRetinueId use tags 1 to 8, all within the 1 to 15 range
        /// whose field keys fit in one byte.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _star;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }

        private int _awakeLevel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"awakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int awakeLevel
        {
            get { return _awakeLevel; }
            set { _awakeLevel = value; }
        }

        /// <summary>
        /// specialWeaponId and specialRetinueId are plain ints with default 0, so a reader cannot
        /// tell a sent 0 from a field that was never set.
        /// </summary>
        private int _specialWeaponId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"specialWeaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int specialWeaponId
        {
            get { return _specialWeaponId; }
            set { _specialWeaponId = value; }
        }

        private int _specialRetinueId;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"specialRetinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int specialRetinueId
        {
            get { return _specialRetinueId; }
            set { _specialRetinueId = value; }
        }

        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net adds decoded entries to this
        /// existing instance rather than replacing it. Each IntIntProto is written as its own
        /// length-delimited tag 9 entry, and an empty list writes nothing. Merging into an object
        /// that already holds entries appends to them rather than clearing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _runes = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(9, Name = @"runes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> runes
        {
            get { return _runes; }
        }

        /// <summary>
        /// The long stats on tags 10 to 18 are plain varints under TwosComplement. A value of 0 is
        /// omitted, and a negative value takes ten bytes.
        /// </summary>
        private long _hp;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private long _clickDamage;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long clickDamage
        {
            get { return _clickDamage; }
            set { _clickDamage = value; }
        }

        private long _reduceDamage;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long reduceDamage
        {
            get { return _reduceDamage; }
            set { _reduceDamage = value; }
        }

        private long _secondDamage;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private long _recoverHp;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long recoverHp
        {
            get { return _recoverHp; }
            set { _recoverHp = value; }
        }

        private long _CriX;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long CriX
        {
            get { return _CriX; }
            set { _CriX = value; }
        }

        /// <summary>
        /// From CriDamage at tag 16 onward every key needs two bytes, because (16 &lt;&lt; 3) | 0 =
        /// 128 no longer fits in the seven payload bits of one varint byte.
        /// </summary>
        private long _CriDamage;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long CriDamage
        {
            get { return _CriDamage; }
            set { _CriDamage = value; }
        }

        private long _blockX;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long blockX
        {
            get { return _blockX; }
            set { _blockX = value; }
        }

        private long _blockDamage;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long blockDamage
        {
            get { return _blockDamage; }
            set { _blockDamage = value; }
        }

        /// <summary>
        /// Each string field starts as the empty string, so reading it on a fresh or sparse message
        /// returns "" rather than null. The declared default is also "", so an empty value is not
        /// written. The key for tag 19 is (19 &lt;&lt; 3) | 2 = 154, where 2 is the
        /// length-delimited wire type.
        /// </summary>
        private string _hpBig = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string hpBig
        {
            get { return _hpBig; }
            set { _hpBig = value; }
        }

        private string _clickDamageBig = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string clickDamageBig
        {
            get { return _clickDamageBig; }
            set { _clickDamageBig = value; }
        }

        private string _reduceDamageBig = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reduceDamageBig
        {
            get { return _reduceDamageBig; }
            set { _reduceDamageBig = value; }
        }

        private string _secondDamageBig = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string secondDamageBig
        {
            get { return _secondDamageBig; }
            set { _secondDamageBig = value; }
        }

        private string _recoverHpBig = "";
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string recoverHpBig
        {
            get { return _recoverHpBig; }
            set { _recoverHpBig = value; }
        }

        private string _CriXBig = "";
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CriXBig
        {
            get { return _CriXBig; }
            set { _CriXBig = value; }
        }

        private string _CriDamageBig = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CriDamageBig
        {
            get { return _CriDamageBig; }
            set { _CriDamageBig = value; }
        }

        private string _blockXBig = "";
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string blockXBig
        {
            get { return _blockXBig; }
            set { _blockXBig = value; }
        }

        /// <summary>
        /// blockDamageBig at tag 27 ends the string block. The string tags 19 to 27 follow the same
        /// order as the long tags 10 to 18, each nine higher, for example hp 10 and hpBig 19.
        /// </summary>
        private string _blockDamageBig = "";
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string blockDamageBig
        {
            get { return _blockDamageBig; }
            set { _blockDamageBig = value; }
        }

        /// <summary>
        /// Nested message on tag 28 with a default of null. A null value is not written, and if tag
        /// 28 is missing on read the property stays null, so code reading godhoods has to handle
        /// null.
        /// </summary>
        private GodhoodsProto _godhoods;
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"godhoods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public GodhoodsProto godhoods
        {
            get { return _godhoods; }
            set { _godhoods = value; }
        }

        /// <summary>
        /// Repeated on tag 29 with the same readonly, getter-only pattern as runes. Decoded
        /// IntIntProto entries are added to this one list instance, and an empty list produces no
        /// bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _relicsMapping = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(29, Name = @"relicsMapping", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> relicsMapping
        {
            get { return _relicsMapping; }
        }

        /// <summary>
        /// Collects fields whose tags fall outside the declared ones, 1 to 29, so they are written
        /// back out when this object is serialised again. GetExtensionObject creates it only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
