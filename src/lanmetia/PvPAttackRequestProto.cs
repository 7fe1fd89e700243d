/*
 * Groups five integers into one protobuf-net message under tags 1 to 5: battle and attack types,
 * an opponent index, a formation id and an item id. Every field is optional with a default of 0,
 * so a value of 0 is left off the wire, and the reader cannot tell it apart from a field that was
 * never set.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"PvPAttackRequestProto")]
    public class PvPAttackRequestProto : IExtensible
    {
        private int _battleType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }

        private int _attackType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"attackType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int attackType
        {
            get { return _attackType; }
            set { _attackType = value; }
        }

        private int _opponentIndex;
        /// <summary>
        /// Like every field here, the value is stored as given, with no range check. A negative
        /// value is written as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"opponentIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int opponentIndex
        {
            get { return _opponentIndex; }
            set { _opponentIndex = value; }
        }

        private int _formationId;
        /// <summary>
        /// The binary form carries only tag 4 and the value; the name formationId does not appear
        /// in the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        private int _useItemId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"useItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int useItemId
        {
            get { return _useItemId; }
            set { _useItemId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Unknown fields met while decoding are kept here, so a message read with newer tags is
        /// written back with them intact.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
