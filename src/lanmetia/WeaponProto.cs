/*
 * Declares protobuf-net message contracts for weapon state, weapon enchant requests and replies, a
 * weapon collection, summed weapon ability numbers and card records. Each class maps its C#
 * properties to wire tags through ProtoMember attributes and has no logic of its own. The
 * serializer reads those attributes to write each property under its tag, and on read it fills a
 * new instance. Container messages nest the others: WeaponsProto holds WeaponProto entries, and
 * WeaponProto holds WeaponEnchantProto entries. Members marked IsRequired are always written;
 * optional scalars and strings still equal to their DefaultValue are left off the wire, and a
 * lazily created extension object keeps any tags a class does not declare.
 */
using ProtoBuf;
using System.Collections.Generic;

namespace lanmetia
{

    /// <summary>
    /// Per-weapon record. Tags 1 to 3 are required, 4 and 5 and 11 to 28 are optional numbers or
    /// nested data, and 29 to 37 are optional strings. The numbering jumps from 5 to 11. A tag
    /// number, not the property name or its position, identifies a member on the wire, so renaming
    /// a property is harmless but renumbering breaks reading of data that is already encoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponProto")]

    public class WeaponProto : global::ProtoBuf.IExtensible
    {
        #region id

        /// <summary>
        /// Backing field for the pass-through property below. Nothing validates it, so zero,
        /// negative and any other int value is stored and serialized as given.
        /// </summary>
        private int _id = default(int);
        /// <summary>
        /// Required, so tag 1 is written even when id is 0. TwosComplement means a plain varint: 5
        /// takes one byte and 300 takes two, but a negative value is sign-extended to 64 bits and
        /// always takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        #endregion


        #region lv

        private int _lv = default(int);
        /// <summary>
        /// Required like id, so it is written on every serialization, including when lv is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int lv
        {
            get => _lv;
            set => _lv = value;
        }
        #endregion


        #region equipped

        private bool _equipped = default(bool);
        /// <summary>
        /// Required bool, written as a one-byte varint (0 or 1) after its tag key, so false still
        /// appears on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"equipped", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool equipped
        {
            get => _equipped;
            set => _equipped = value;
        }
        #endregion


        #region rank

        private int _rank = default(int);
        /// <summary>
        /// Optional with DefaultValue 0. A rank of 0 is not written, and an absent tag leaves the
        /// field at 0, so a reader cannot tell "sent as zero" from "not sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get => _rank;
            set => _rank = value;
        }
        #endregion


        #region raise

        private int _raise = default(int);
        /// <summary>
        /// Same optional-int rule as rank: 0 is skipped on write and is the value seen when tag 5
        /// is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"raise", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int raise
        {
            get => _raise;
            set => _raise = value;
        }
        #endregion


        #region inlay1

        private int _inlay1 = default(int);
        /// <summary>
        /// inlay1 to inlay6 use tags 11 to 16 and are independent optional ints. Each slot set to 0
        /// is omitted, so a weapon with only inlay3 set writes just tag 13 among these six.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"inlay1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay1
        {
            get => _inlay1;
            set => _inlay1 = value;
        }
        #endregion


        #region inlay2

        private int _inlay2 = default(int);
        /// <summary>
        /// Tag 12; omitted when 0, like every inlay slot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"inlay2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay2
        {
            get => _inlay2;
            set => _inlay2 = value;
        }
        #endregion


        #region inlay3

        private int _inlay3 = default(int);
        /// <summary>
        /// Tag 13; omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"inlay3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay3
        {
            get => _inlay3;
            set => _inlay3 = value;
        }
        #endregion


        #region inlay4

        private int _inlay4 = default(int);
        /// <summary>
        /// Tag 14; omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"inlay4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay4
        {
            get => _inlay4;
            set => _inlay4 = value;
        }
        #endregion


        #region inlay5

        private int _inlay5 = default(int);
        /// <summary>
        /// Tag 15; omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"inlay5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay5
        {
            get => _inlay5;
            set => _inlay5 = value;
        }
        #endregion


        #region inlay6

        private int _inlay6 = default(int);
        /// <summary>
        /// Tag 16, the last inlay slot; the next member continues at tag 17.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"inlay6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int inlay6
        {
            get => _inlay6;
            set => _inlay6 = value;
        }
        #endregion



        #region hp

        /// <summary>
        /// The long stats from here on (tags 17 to 25) are 64-bit varints. A value such as
        /// 10,000,000,000, which does not fit in an int, still encodes in five bytes, and a
        /// negative value takes ten.
        /// </summary>
        private long _hp = default(long);
        /// <summary>
        /// Optional with DefaultValue 0L, so an hp of 0 is not written and reads back as 0 when the
        /// tag is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long hp
        {
            get => _hp;
            set => _hp = value;
        }
        #endregion


        #region clickDamage

        private long _clickDamage = default(long);
        /// <summary>
        /// Tag 18; 0 is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long clickDamage
        {
            get => _clickDamage;
            set => _clickDamage = value;
        }
        #endregion


        #region reduceDamage

        private long _reduceDamage = default(long);
        /// <summary>
        /// Tag 19; 0 is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long reduceDamage
        {
            get => _reduceDamage;
            set => _reduceDamage = value;
        }
        #endregion


        #region secondDamage

        private long _secondDamage = default(long);
        /// <summary>
        /// Tag 20; 0 is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long secondDamage
        {
            get => _secondDamage;
            set => _secondDamage = value;
        }
        #endregion


        #region recoverHp

        private long _recoverHp = default(long);
        /// <summary>
        /// Tag 21; 0 is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long recoverHp
        {
            get => _recoverHp;
            set => _recoverHp = value;
        }
        #endregion


        #region CriX

        private long _CriX = default(long);
        /// <summary>
        /// Tag 22; the property name is used exactly as declared, including its capitals, in the
        /// contract Name.
        /// </summary>
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long CriX
        {
            get => _CriX;
            set => _CriX = value;
        }
        #endregion


        #region CriDamage

        private long _CriDamage = default(long);
        /// <summary>
        /// Tag 23; 0 is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long CriDamage
        {
            get => _CriDamage;
            set => _CriDamage = value;
        }
        #endregion


        #region blockX

        private long _blockX = default(long);
        /// <summary>
        /// Tag 24; 0 is skipped on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long blockX
        {
            get => _blockX;
            set => _blockX = value;
        }
        #endregion


        #region blockDamage

        private long _blockDamage = default(long);
        /// <summary>
        /// Tag 25, the last long stat; the Big strings at tags 29 to 37 mirror these names but are
        /// serialized separately.
        /// </summary>
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long blockDamage
        {
            get => _blockDamage;
            set => _blockDamage = value;
        }
        #endregion
        #region List
        /// <summary>
        /// Created once and readonly, so the enchant property never returns null. On read, every
        /// tag 26 item is appended to this list, so deserializing into an instance that already
        /// holds entries adds to them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.WeaponEnchantProto> _enchant = new global::System.Collections.Generic.List<global::lanmetia.WeaponEnchantProto>();
        /// <summary>
        /// Repeated member with no IsRequired. An empty list writes nothing, and each element is
        /// written in list order as its own length-delimited sub-message under tag 26.
        /// </summary>
        [global::ProtoBuf.ProtoMember(26, Name = @"enchant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.WeaponEnchantProto> enchant
        {
            // Getter only: callers change the contents with Add, Remove or Clear, and cannot swap
            // in a different list.
            get => _enchant;
        }
        #endregion


        #region alchemyAttribute

        /// <summary>
        /// Nested message that stays null until it is assigned or read from tag 27.
        /// </summary>
        private global::lanmetia.AlchemyAttributeProto _alchemyAttribute = null;
        /// <summary>
        /// With DefaultValue null, a null value writes nothing and an absent tag leaves the
        /// property null, so readers must check for null before using it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"alchemyAttribute", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::lanmetia.AlchemyAttributeProto alchemyAttribute
        {
            get => _alchemyAttribute;
            set => _alchemyAttribute = value;
        }
        #endregion


        #region awakeLevel

        private int _awakeLevel = default(int);
        /// <summary>
        /// Tag 28, the last int member; 0 is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name = @"awakeLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awakeLevel
        {
            get => _awakeLevel;
            set => _awakeLevel = value;
        }
        #endregion


        #region hpBig

        /// <summary>
        /// Starts as an empty string, not null, so a reader that never sees tag 29 still gets a
        /// non-null string.
        /// </summary>
        private string _hpBig = string.Empty;
        /// <summary>
        /// Tags 29 to 37 are strings. Each one shares a name stem with a long property above, for
        /// example hpBig with hp, but nothing in this class keeps the two in step, and both are
        /// written independently. An empty string equals the DefaultValue and is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name = @"hpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string hpBig
        {
            get => _hpBig;
            set => _hpBig = value;
        }
        #endregion


        #region clickDamageBig

        private string _clickDamageBig = string.Empty;
        /// <summary>
        /// Tag 30; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name = @"clickDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string clickDamageBig
        {
            get => _clickDamageBig;
            set => _clickDamageBig = value;
        }
        #endregion


        #region reduceDamageBig

        private string _reduceDamageBig = string.Empty;
        /// <summary>
        /// Tag 31; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name = @"reduceDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string reduceDamageBig
        {
            get => _reduceDamageBig;
            set => _reduceDamageBig = value;
        }
        #endregion


        #region secondDamageBig

        private string _secondDamageBig = string.Empty;
        /// <summary>
        /// Tag 32; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name = @"secondDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string secondDamageBig
        {
            get => _secondDamageBig;
            set => _secondDamageBig = value;
        }
        #endregion


        #region recoverHpBig

        private string _recoverHpBig = string.Empty;
        /// <summary>
        /// Tag 33; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name = @"recoverHpBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string recoverHpBig
        {
            get => _recoverHpBig;
            set => _recoverHpBig = value;
        }
        #endregion


        #region CriXBig

        private string _CriXBig = string.Empty;
        /// <summary>
        /// Tag 34; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name = @"CriXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CriXBig
        {
            get => _CriXBig;
            set => _CriXBig = value;
        }
        #endregion


        #region CriDamageBig

        private string _CriDamageBig = string.Empty;
        /// <summary>
        /// Tag 35; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name = @"CriDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string CriDamageBig
        {
            get => _CriDamageBig;
            set => _CriDamageBig = value;
        }
        #endregion


        #region blockXBig

        private string _blockXBig = string.Empty;
        /// <summary>
        /// Tag 36; an empty string is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name = @"blockXBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blockXBig
        {
            get => _blockXBig;
            set => _blockXBig = value;
        }
        #endregion


        #region blockDamageBig

        private string _blockDamageBig = string.Empty;
        /// <summary>
        /// Tag 37, the highest tag in this message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name = @"blockDamageBig", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string blockDamageBig
        {
            get => _blockDamageBig;
            set => _blockDamageBig = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Storage for wire data under tags this class does not declare. It stays null until the
        /// serializer asks for it to be created.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface member that passes the field by ref to Extensible.GetExtensionObject.
        /// That helper can then create and store an extension object when createIfMissing is true;
        /// with false and nothing stored it yields null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// One enchant entry with three required members. It is used as a list element in WeaponProto
    /// and WeaponEnchantAllRefreshProto, and as a single nested value in WeaponEnchantRefreshProto
    /// and WeaponEnchantChangeProto.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponEnchantProto")]

    public class WeaponEnchantProto : global::ProtoBuf.IExtensible
    {
        #region id

        private int _id = default(int);
        /// <summary>
        /// Required, so tag 1 is written even for 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        #endregion


        #region type

        private int _type = default(int);
        /// <summary>
        /// Required int, written on every serialization; its meaning is not defined in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get => _type;
            set => _type = value;
        }
        #endregion


        #region value

        private float _value = default(float);
        /// <summary>
        /// FixedSize float, written as exactly four little-endian bytes whatever its value, so 0.5f
        /// and 1000000f cost the same. Because it is required, 0f is written too.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float value
        {
            get => _value;
            set => _value = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; it follows the same lazy pattern as WeaponProto.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Message whose two leading members, weaponId and id, are always written, with an optional
    /// type that is omitted when 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponEnchantRefreshRequestProto")]

    public class WeaponEnchantRefreshRequestProto : global::ProtoBuf.IExtensible
    {
        #region weaponId

        private int _weaponId = default(int);
        /// <summary>
        /// Required tag 1, written even when weaponId is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weaponId
        {
            get => _weaponId;
            set => _weaponId = value;
        }
        #endregion


        #region id

        private int _id = default(int);
        /// <summary>
        /// Required tag 2, written even when id is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        #endregion


        #region type

        private int _type = default(int);
        /// <summary>
        /// Optional tag 3 with DefaultValue 0, so a type of 0 and a missing type read back the
        /// same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get => _type;
            set => _type = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Message with a required result, an optional weaponId and a repeated list of
    /// WeaponEnchantProto entries under tag 3.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponEnchantAllRefreshProto")]

    public class WeaponEnchantAllRefreshProto : global::ProtoBuf.IExtensible
    {
        #region result

        private int _result = default(int);
        /// <summary>
        /// Required, so a result of 0 is still written and can be told apart only by its value, not
        /// by its presence.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get => _result;
            set => _result = value;
        }
        #endregion


        #region weaponId

        private int _weaponId = default(int);
        /// <summary>
        /// Optional; a weaponId of 0 is omitted and reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weaponId
        {
            get => _weaponId;
            set => _weaponId = value;
        }
        #endregion
        #region List
        /// <summary>
        /// Readonly list that is never null. A read appends each tag 3 element, and an empty list
        /// writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.WeaponEnchantProto> _enchant = new global::System.Collections.Generic.List<global::lanmetia.WeaponEnchantProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"enchant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.WeaponEnchantProto> enchant
        {
            get => _enchant;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Message with a required result, one optional nested enchant and an optional weaponId.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponEnchantRefreshProto")]

    public class WeaponEnchantRefreshProto : global::ProtoBuf.IExtensible
    {
        #region result

        private int _result = default(int);
        /// <summary>
        /// Required, written even when result is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get => _result;
            set => _result = value;
        }
        #endregion


        #region curEnchant

        /// <summary>
        /// Null until assigned or read from tag 2.
        /// </summary>
        private global::lanmetia.WeaponEnchantProto _curEnchant = null;
        /// <summary>
        /// A null curEnchant is not written, and a reply without tag 2 leaves it null, so readers
        /// must check for null before reading its fields.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"curEnchant", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::lanmetia.WeaponEnchantProto curEnchant
        {
            get => _curEnchant;
            set => _curEnchant = value;
        }
        #endregion


        #region weaponId

        private int _weaponId = default(int);
        /// <summary>
        /// Optional tag 3, omitted when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int weaponId
        {
            get => _weaponId;
            set => _weaponId = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Message pairing a required weaponId with an optional nested WeaponEnchantProto.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponEnchantChangeProto")]

    public class WeaponEnchantChangeProto : global::ProtoBuf.IExtensible
    {
        #region weaponId

        private int _weaponId = default(int);
        /// <summary>
        /// Required tag 1, written even for 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"weaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int weaponId
        {
            get => _weaponId;
            set => _weaponId = value;
        }
        #endregion


        #region enchantInfo

        /// <summary>
        /// Null until assigned or read from tag 2.
        /// </summary>
        private global::lanmetia.WeaponEnchantProto _enchantInfo = null;
        /// <summary>
        /// A null enchantInfo writes nothing, and it stays null when tag 2 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"enchantInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::lanmetia.WeaponEnchantProto enchantInfo
        {
            get => _enchantInfo;
            set => _enchantInfo = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Collection message. It holds a repeated list of WeaponProto under tag 1, three
    /// IntValuesProto members, a repeated IntIntProto list and one optional WeaponAbilityProto.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponsProto")]

    public class WeaponsProto : global::ProtoBuf.IExtensible
    {
        #region List
        /// <summary>
        /// Readonly and never null. A read appends every tag 1 WeaponProto in wire order, so
        /// reading into a reused instance adds to its existing weapons.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.WeaponProto> _weapons = new global::System.Collections.Generic.List<global::lanmetia.WeaponProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.WeaponProto> weapons
        {
            get => _weapons;
        }
        #endregion


        #region equippedIds

        private global::lanmetia.IntValuesProto _equippedIds = null;
        /// <summary>
        /// Marked required, unlike the other two IntValuesProto members below, yet its backing
        /// field still starts null, so it holds a value only after it is assigned or read.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"equippedIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::lanmetia.IntValuesProto equippedIds
        {
            get => _equippedIds;
            set => _equippedIds = value;
        }
        #endregion
        #region List
        /// <summary>
        /// Readonly list of IntIntProto pairs under tag 3. This class does not interpret the pairs,
        /// and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.IntIntProto> _retinueEquippedIds = new global::System.Collections.Generic.List<global::lanmetia.IntIntProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"retinueEquippedIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.IntIntProto> retinueEquippedIds
        {
            get => _retinueEquippedIds;
        }
        #endregion


        #region attributeAbility

        private global::lanmetia.WeaponAbilityProto _attributeAbility = null;
        /// <summary>
        /// Optional nested WeaponAbilityProto; null writes nothing and stays null when tag 4 is
        /// absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"attributeAbility", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::lanmetia.WeaponAbilityProto attributeAbility
        {
            get => _attributeAbility;
            set => _attributeAbility = value;
        }
        #endregion


        #region equippedIdsHangup

        private global::lanmetia.IntValuesProto _equippedIdsHangup = null;
        /// <summary>
        /// Optional; null when tag 5 is absent, so readers must check for null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"equippedIdsHangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::lanmetia.IntValuesProto equippedIdsHangup
        {
            get => _equippedIdsHangup;
            set => _equippedIdsHangup = value;
        }
        #endregion


        #region equippedIdsPeak

        private global::lanmetia.IntValuesProto _equippedIdsPeak = null;
        /// <summary>
        /// Optional; null when tag 6 is absent, so readers must check for null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"equippedIdsPeak", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::lanmetia.IntValuesProto equippedIdsPeak
        {
            get => _equippedIdsPeak;
            set => _equippedIdsPeak = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Seven optional int stats, all with DefaultValue 0 and no required member. An instance with
    /// every stat at 0 and no extension data therefore encodes to zero bytes. These members are
    /// int, whereas the like-named stats in WeaponProto are long, so values above 2,147,483,647 do
    /// not fit here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponAbilityProto")]

    public class WeaponAbilityProto : global::ProtoBuf.IExtensible
    {
        #region hp

        private int _hp = default(int);
        /// <summary>
        /// Tag 1; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get => _hp;
            set => _hp = value;
        }
        #endregion


        #region damage

        private int _damage = default(int);
        /// <summary>
        /// Tag 2; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int damage
        {
            get => _damage;
            set => _damage = value;
        }
        #endregion


        #region reduceDamage

        private int _reduceDamage = default(int);
        /// <summary>
        /// Tag 3; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reduceDamage
        {
            get => _reduceDamage;
            set => _reduceDamage = value;
        }
        #endregion


        #region CriX

        private int _CriX = default(int);
        /// <summary>
        /// Tag 4; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CriX
        {
            get => _CriX;
            set => _CriX = value;
        }
        #endregion


        #region CriDamage

        private int _CriDamage = default(int);
        /// <summary>
        /// Tag 5; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CriDamage
        {
            get => _CriDamage;
            set => _CriDamage = value;
        }
        #endregion


        #region blockX

        private int _blockX = default(int);
        /// <summary>
        /// Tag 6; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blockX
        {
            get => _blockX;
            set => _blockX = value;
        }
        #endregion


        #region blockDamage

        private int _blockDamage = default(int);
        /// <summary>
        /// Tag 7; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int blockDamage
        {
            get => _blockDamage;
            set => _blockDamage = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Message made of one repeated IntIntProto list. With an empty list and no extension data it
    /// encodes to zero bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WeaponAbilityChangeProto")]

    public class WeaponAbilityChangeProto : global::ProtoBuf.IExtensible
    {
        #region List
        /// <summary>
        /// Readonly and never null. A read appends each tag 1 pair in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<global::lanmetia.IntIntProto> _changes = new global::System.Collections.Generic.List<global::lanmetia.IntIntProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"changes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<global::lanmetia.IntIntProto> changes
        {
            get => _changes;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }

    /// <summary>
    /// Card record with a required id at tag 1 and optional members at tags 2 to 12. Each optional
    /// member is omitted while it equals 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CardProto")]

    public class CardProto : global::ProtoBuf.IExtensible
    {
        #region id

        private int _id = default(int);
        /// <summary>
        /// Required, so tag 1 is written even for 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get => _id;
            set => _id = value;
        }
        #endregion


        #region instId

        private int _instId = default(int);
        /// <summary>
        /// Optional int tag 2, separate from id; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int instId
        {
            get => _instId;
            set => _instId = value;
        }
        #endregion


        #region globalId

        private long _globalId = default(long);
        /// <summary>
        /// Optional 64-bit member, so values past the int range can be carried; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"globalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long globalId
        {
            get => _globalId;
            set => _globalId = value;
        }
        #endregion


        #region level

        private int _level = default(int);
        /// <summary>
        /// Optional tag 4; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get => _level;
            set => _level = value;
        }
        #endregion


        #region experience

        private double _experience = default(double);
        /// <summary>
        /// The only double in these contracts; a value of 0.0 equals its DefaultValue and is not
        /// written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(double))]
        public double experience
        {
            get => _experience;
            set => _experience = value;
        }
        #endregion


        #region awakeTime

        private int _awakeTime = default(int);
        /// <summary>
        /// Optional tag 6; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"awakeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int awakeTime
        {
            get => _awakeTime;
            set => _awakeTime = value;
        }
        #endregion


        #region HPTrain

        private int _HPTrain = default(int);
        /// <summary>
        /// HPTrain to AGITrain use tags 7 to 11 as five independent optional ints. Only the
        /// non-zero ones are written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"HPTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int HPTrain
        {
            get => _HPTrain;
            set => _HPTrain = value;
        }
        #endregion


        #region ATKTrain

        private int _ATKTrain = default(int);
        /// <summary>
        /// Tag 8; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"ATKTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ATKTrain
        {
            get => _ATKTrain;
            set => _ATKTrain = value;
        }
        #endregion


        #region DEFTrain

        private int _DEFTrain = default(int);
        /// <summary>
        /// Tag 9; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"DEFTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int DEFTrain
        {
            get => _DEFTrain;
            set => _DEFTrain = value;
        }
        #endregion


        #region MIGTrain

        private int _MIGTrain = default(int);
        /// <summary>
        /// Tag 10; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"MIGTrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MIGTrain
        {
            get => _MIGTrain;
            set => _MIGTrain = value;
        }
        #endregion


        #region AGITrain

        private int _AGITrain = default(int);
        /// <summary>
        /// Tag 11; 0 is omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"AGITrain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int AGITrain
        {
            get => _AGITrain;
            set => _AGITrain = value;
        }
        #endregion


        #region lockEndTime

        private long _lockEndTime = default(long);
        /// <summary>
        /// Optional long at tag 12; 0 is omitted and is the value seen when the tag is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"lockEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long lockEndTime
        {
            get => _lockEndTime;
            set => _lockEndTime = value;
        }
        #endregion
        #region Implementation of IExtensible
        /// <summary>
        /// Unknown-tag storage; same lazy pattern as the other classes.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        #endregion
    }
}
