/*
 * Describes an opponent as nineteen optional fields: identity and display data, a repeated
 * RetinueInfoProto list, and a block of combat stats, most of them longs. protobuf-net fills each
 * field through its setter, appends retinue records into the read-only list, and keeps any unknown
 * tags in the extension object. Every scalar and string equal to its declared default is skipped
 * on write. With an empty list as well, a default opponent encodes to zero bytes.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"OpponentProto")]
    public class OpponentProto : IExtensible
    {
        /// <summary>
        /// id is a varint at tag 1. For example, id = 150 is written as 0x08 0x96 0x01, because 150
        /// needs eight bits and each varint byte carries seven.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The name starts as an empty string, not null, and an empty name is omitted. A set name
        /// is written as UTF-8 with key 0x12 and a byte-length prefix, so "abc" becomes 0x12 0x03
        /// followed by the three bytes.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        /// <summary>
        /// false is not written, so a reader that receives no tag 4 sees false.
        /// </summary>
        private bool _isMale;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }

        /// <summary>
        /// The key for tag 5 is 0x28. A value of 0 is omitted on write.
        /// </summary>
        private int _peakArenaGrade;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"peakArenaGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int peakArenaGrade
        {
            get { return _peakArenaGrade; }
            set { _peakArenaGrade = value; }
        }

        /// <summary>
        /// Retinue entries are length-delimited records with key 0x32. Their order is preserved,
        /// and the list starts empty and is never null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueInfoProto> _retinueInfo = new global::System.Collections.Generic.List<RetinueInfoProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"retinueInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueInfoProto> retinueInfo
        {
            get { return _retinueInfo; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// battlePower is a double, while the stats that follow are longs. A value of 0.0 is
        /// omitted on write.
        /// </summary>
        private double _battlePower;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"battlePower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double battlePower
        {
            get { return _battlePower; }
            set { _battlePower = value; }
        }

        /// <summary>
        /// hp through blockDamage are longs at tags 9 to 17. A value of 1,000,000 takes three
        /// varint bytes after the key, and a negative value takes ten.
        /// </summary>
        private long _hp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private long _clickDamage;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"clickDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long clickDamage
        {
            get { return _clickDamage; }
            set { _clickDamage = value; }
        }

        private long _reduceDamage;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"reduceDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long reduceDamage
        {
            get { return _reduceDamage; }
            set { _reduceDamage = value; }
        }

        private long _secondDamage;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"secondDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long secondDamage
        {
            get { return _secondDamage; }
            set { _secondDamage = value; }
        }

        private long _recoverHp;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"recoverHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long recoverHp
        {
            get { return _recoverHp; }
            set { _recoverHp = value; }
        }

        /// <summary>
        /// CriX and CriDamage are separate longs, and nothing here computes one from the other.
        /// </summary>
        private long _CriX;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"CriX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long CriX
        {
            get { return _CriX; }
            set { _CriX = value; }
        }

        private long _CriDamage;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"CriDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long CriDamage
        {
            get { return _CriDamage; }
            set { _CriDamage = value; }
        }

        /// <summary>
        /// From tag 16 onward, the field key needs two bytes. blockX uses 0x80 0x01, because (16
        /// &lt;&lt; 3) | 0 = 128, which exceeds the 7 bits of a single varint byte.
        /// </summary>
        private long _blockX;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"blockX", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long blockX
        {
            get { return _blockX; }
            set { _blockX = value; }
        }

        private long _blockDamage;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"blockDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long blockDamage
        {
            get { return _blockDamage; }
            set { _blockDamage = value; }
        }

        /// <summary>
        /// The key for reborns at tag 18 is 0x90 0x01, since (18 &lt;&lt; 3) = 144. A value of 0 is
        /// omitted.
        /// </summary>
        private int _reborns;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name = @"reborns", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int reborns
        {
            get { return _reborns; }
            set { _reborns = value; }
        }

        /// <summary>
        /// The key for isReal at tag 19 is 0x98 0x01. Only true is written, so false and absent
        /// read back the same.
        /// </summary>
        private bool _isReal;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name = @"isReal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isReal
        {
            get { return _isReal; }
            set { _isReal = value; }
        }

        /// <summary>
        /// Holds fields whose tags are not declared above. GetExtensionObject creates it on demand
        /// when createIfMissing is true, and its contents are written back when this object is
        /// serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
