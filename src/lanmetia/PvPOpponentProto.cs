/*
 * Gives the full detail of one opponent as a protobuf-net message. It holds an id, a name, a
 * gender flag and a level, then lists of PvPCardInfoProto cards, PvPWeaponInfoProto weapons and
 * plain integer property values. Decoding one instance also decodes every nested card and weapon,
 * since each is a message of its own. None of the three lists has a setter, so code that fills or
 * reads them works on the same list objects the serializer uses.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PvPOpponentProto")]
    public class PvPOpponentProto : IExtensible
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

        private readonly global::System.Collections.Generic.List<PvPCardInfoProto> _defenceCards = new global::System.Collections.Generic.List<PvPCardInfoProto>();
        /// <summary>
        /// Cards keep the order in which they appear in the bytes, and nothing here checks for
        /// repeated ids.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"defenceCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PvPCardInfoProto> defenceCards
        {
            get { return _defenceCards; }
        }

        private readonly global::System.Collections.Generic.List<PvPWeaponInfoProto> _equippedWeapons = new global::System.Collections.Generic.List<PvPWeaponInfoProto>();
        /// <summary>
        /// Each weapon is a two-field message holding an id and a level, written under tag 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name = @"equippedWeapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<PvPWeaponInfoProto> equippedWeapons
        {
            get { return _equippedWeapons; }
        }

        private readonly global::System.Collections.Generic.List<int> _propertyValues = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Each value is written with its own tag 7 as a varint, and the values are read back in
        /// the same order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name = @"propertyValues", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> propertyValues
        {
            get { return _propertyValues; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Keeps any fields this class does not declare, so they survive a read and a write.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
