/*
 * Reports a weapon rank change with result, weaponId and rank as ints at tags 1 to 3, and nine
 * long stats at tags 4 to 12. It also carries an optional nested WeaponEnchantProto at 13, a
 * repeated list of them at 14, and nine strings at 15 to 23 whose names repeat the long stats with
 * a Big suffix. protobuf-net fills the properties directly. Nothing here converts between a long
 * and its string twin, or checks that the list and the single enchant agree.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeaponRankChangeProto")]
    public class WeaponRankChangeProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _weaponId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int weaponId
        {
            get { return _weaponId; }
            set { _weaponId = value; }
        }

        private int _rank;
        /// <summary>
        /// rank is an int at tag 3, unlike the stats below it, which are long.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private long _hp;
        /// <summary>
        /// The long stats use varint encoding like the ints. Any long value fits, negative values
        /// take ten bytes, and each of the nine is omitted when zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private long _clickDamage;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long clickDamage
        {
            get { return _clickDamage; }
            set { _clickDamage = value; }
        }

        private long _reduceDamage;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long reduceDamage
        {
            get { return _reduceDamage; }
            set { _reduceDamage = value; }
        }

        private long _secondDamage;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private long _recoverHp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long recoverHp
        {
            get { return _recoverHp; }
            set { _recoverHp = value; }
        }

        private long _CriX;
        /// <summary>
        /// CriX keeps its capitalised spelling both in C# and in the contract Name. Only tag 9
        /// matters for binary decoding, so renaming either one would not change the wire format.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long CriX
        {
            get { return _CriX; }
            set { _CriX = value; }
        }

        private long _CriDamage;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long CriDamage
        {
            get { return _CriDamage; }
            set { _CriDamage = value; }
        }

        private long _blockX;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long blockX
        {
            get { return _blockX; }
            set { _blockX = value; }
        }

        private long _blockDamage;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long blockDamage
        {
            get { return _blockDamage; }
            set { _blockDamage = value; }
        }

        private WeaponEnchantProto _enchant;
        /// <summary>
        /// A nested message, written length-prefixed under tag 13. Its default is null, so a null
        /// enchant is left out, and a reader that meets no tag 13 leaves the property null. An
        /// empty instance that has been set is still written, and a tag 13 that appears twice is
        /// merged into one object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"enchant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public WeaponEnchantProto enchant
        {
            get { return _enchant; }
            set { _enchant = value; }
        }

        /// <summary>
        /// The list is created once and exposed without a setter, so protobuf-net appends decoded
        /// items to this instance and it is never null. Decoding into an object that already holds
        /// items adds to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WeaponEnchantProto> _enchantList = new global::System.Collections.Generic.List<WeaponEnchantProto>();
        /// <summary>
        /// A repeated message field with no IsRequired or DefaultValue. An empty list writes
        /// nothing, and each element goes out as its own tag 14 record.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, Name = @"enchantList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WeaponEnchantProto> enchantList
        {
            get { return _enchantList; }
        }

        /// <summary>
        /// Starts as an empty string to match DefaultValue(""), so an unset value is omitted when
        /// written and reads back as empty instead of null. The setter still accepts null.
        /// </summary>
        private string _hpBig = "";
        /// <summary>
        /// The Big strings run from tag 15 to 23 in the same order as the longs from 4 to 12, so
        /// each string's tag is its long's tag plus 11. For example, hp at 4 pairs with hpBig at
        /// 15, and blockDamage at 12 with blockDamageBig at 23. The two in each pair are
        /// independent fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string hpBig
        {
            get { return _hpBig; }
            set { _hpBig = value; }
        }

        private string _clickDamageBig = "";
        /// <summary>
        /// Each Big string is written as length-prefixed UTF-8, so its size grows with its text,
        /// unlike the varint longs.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string clickDamageBig
        {
            get { return _clickDamageBig; }
            set { _clickDamageBig = value; }
        }

        private string _reduceDamageBig = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string reduceDamageBig
        {
            get { return _reduceDamageBig; }
            set { _reduceDamageBig = value; }
        }

        private string _secondDamageBig = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string secondDamageBig
        {
            get { return _secondDamageBig; }
            set { _secondDamageBig = value; }
        }

        private string _recoverHpBig = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string recoverHpBig
        {
            get { return _recoverHpBig; }
            set { _recoverHpBig = value; }
        }

        private string _CriXBig = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CriXBig
        {
            get { return _CriXBig; }
            set { _CriXBig = value; }
        }

        private string _CriDamageBig = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string CriDamageBig
        {
            get { return _CriDamageBig; }
            set { _CriDamageBig = value; }
        }

        private string _blockXBig = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string blockXBig
        {
            get { return _blockXBig; }
            set { _blockXBig = value; }
        }

        private string _blockDamageBig = "";
        /// <summary>
        /// Tag 23 is the highest this class declares, and anything above it from the wire goes to
        /// the extension object.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string blockDamageBig
        {
            get { return _blockDamageBig; }
            set { _blockDamageBig = value; }
        }

        /// <summary>
        /// Hands protobuf-net the store for unknown fields, creating it on demand only when
        /// createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
