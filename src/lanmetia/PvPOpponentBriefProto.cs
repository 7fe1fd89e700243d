/*
 * Summarizes one opponent as a protobuf-net message. It holds an id, a name, a gender flag, a
 * level, an icon, a score, a double power value, a list of IntBoolProto entries and a list of
 * plain integers, and PvPBriefProto carries a list of these. PvPOpponentProto uses the same names
 * and types for tags 1 to 4, but the two differ from tag 5 on, so bytes from one cannot be read as
 * the other.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PvPOpponentBriefProto")]
    public class PvPOpponentBriefProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        /// <summary>
        /// Strings are written as length-prefixed UTF-8 under tag 2. A name equal to the default is
        /// not written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private bool _isMale;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isMale", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isMale
        {
            get { return _isMale; }
            set { _isMale = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _icon;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private int _score;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private double _power;
        /// <summary>
        /// This double is compared with its default of 0.0 before it is written, so only an exact 0
        /// is skipped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double power
        {
            get { return _power; }
            set { _power = value; }
        }

        /// <summary>
        /// Each IntBoolProto is a nested message with its own length prefix. One is written under
        /// tag 8 for each entry, and decoding adds to this readonly list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntBoolProto> _defenceCardIds = new global::System.Collections.Generic.List<IntBoolProto>();
        [global::ProtoBuf.ProtoMember(8, Name = @"defenceCardIds", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntBoolProto> defenceCardIds
        {
            get { return _defenceCardIds; }
        }

        private readonly global::System.Collections.Generic.List<int> _equippedWeaponIds = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// This repeated int has no IsPacked, so each id is written with its own tag 9 as a varint.
        /// An empty list writes nothing, and decoding adds to the existing list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"equippedWeaponIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> equippedWeaponIds
        {
            get { return _equippedWeaponIds; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps fields with unknown tags so they can be written back unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
