/*
 * Describes one card's level and experience before and after a change, keyed by card instance id,
 * in a five-field protobuf-net message. CardsLevelUpProto gathers many of these in its cards list.
 * All fields default to zero and are omitted from the output while they are zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardLevelUpProto")]
    public class CardLevelUpProto : IExtensible
    {
        private int _cardInstId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardInstId
        {
            get { return _cardInstId; }
            set { _cardInstId = value; }
        }

        /// <summary>
        /// The class keeps no rule linking old and new values and carries whatever the sender sets.
        /// For example, oldLevel 3, oldExp 40.5, newLevel 4 and newExp 2 arrive exactly as given,
        /// and a zero in any of them simply drops that field from the wire.
        /// </summary>
        private int _oldLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"oldLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int oldLevel
        {
            get { return _oldLevel; }
            set { _oldLevel = value; }
        }

        private double _oldExp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"oldExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double oldExp
        {
            get { return _oldExp; }
            set { _oldExp = value; }
        }

        private int _newLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int newLevel
        {
            get { return _newLevel; }
            set { _newLevel = value; }
        }

        private double _newExp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"newExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double newExp
        {
            get { return _newExp; }
            set { _newExp = value; }
        }

        /// <summary>
        /// Unknown fields read from the wire are kept here, so writing the object back out still
        /// includes them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
