/*
 * Pairs a card instance id with its level and experience in a three-field protobuf-net message.
 * Each field starts at zero and is optional with a zero default, so it is left off the wire while
 * it is zero, and a receiver cannot tell an explicit zero from an unset field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardLevelExperienceProto")]
    public class CardLevelExperienceProto : IExtensible
    {
        private int _cardInstId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"cardInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int cardInstId
        {
            get { return _cardInstId; }
            set { _cardInstId = value; }
        }

        private int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Experience is a double while level is an int, so fractional experience passes through
        /// without rounding.
        /// </summary>
        private double _experience;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double experience
        {
            get { return _experience; }
            set { _experience = value; }
        }

        /// <summary>
        /// Stores fields read from the wire that this class has no member for; the store is created
        /// lazily, only when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
