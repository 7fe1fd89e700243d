/*
 * Reports a change to a set of relics: a type number at tag 1 and a list of RelicProto messages at
 * tag 2, each written as its own length-prefixed entry.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelicChangeProto")]
    public class RelicChangeProto : IExtensible
    {
        private int _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Deserialization fills this getter-only list by appending. A change with no relics sends
        /// no tag 2 and reads back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RelicProto> _relics = new global::System.Collections.Generic.List<RelicProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"relics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RelicProto> relics
        {
            get { return _relics; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
