/*
 * Describes a single relic for protobuf-net: instance id, type, a repeated attribute list, a
 * locked flag, level, experience, star, rank and position under tags 1 to 9. Scalar fields are
 * written only when they differ from their default of zero or false, so a decoded relic shows
 * those defaults for anything the sender left out. The attribute list has no setter and is filled
 * in place during decoding.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelicProto")]
    public class RelicProto : IExtensible
    {
        /// <summary>
        /// Encoded as a varint under TwosComplement, so small positive ids take one or two bytes
        /// while a negative value takes ten.
        /// </summary>
        private int _instId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Never null: protobuf-net adds each decoded RelicAttributeProto to this list, and
        /// deserializing into an instance that already holds attributes appends to them instead of
        /// clearing them first.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RelicAttributeProto> _attributes = new global::System.Collections.Generic.List<RelicAttributeProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"attributes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RelicAttributeProto> attributes
        {
            get { return _attributes; }
        }

        /// <summary>
        /// Written only when true, because false matches the declared default; a message without
        /// tag 4 therefore decodes as unlocked.
        /// </summary>
        private bool _isLocked;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isLocked", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isLocked
        {
            get { return _isLocked; }
            set { _isLocked = value; }
        }

        private int _lv;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int lv
        {
            get { return _lv; }
            set { _lv = value; }
        }

        private int _exp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private int _star;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int star
        {
            get { return _star; }
            set { _star = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// New fields need unused tags, since tags, not property names, identify fields on the
        /// wire; reusing 1 to 9 would put stored bytes into the wrong property.
        /// </summary>
        private int _position;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int position
        {
            get { return _position; }
            set { _position = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
