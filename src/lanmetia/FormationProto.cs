using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"FormationProto")]
    public class FormationProto : IExtensible
    {
        private int _formationId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"formationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int formationId
        {
            get { return _formationId; }
            set { _formationId = value; }
        }

        private VariableValuesProto _slotCards;
        /// <summary>
        /// The nested message is written length-prefixed under tag byte 0x12 and is skipped when
        /// null. After a read it stays null if tag 2 was absent, so callers must null-check before
        /// use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"slotCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public VariableValuesProto slotCards
        {
            get { return _slotCards; }
            set { _slotCards = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
