/*
 * Wraps a repeated list of VariableValueProto id and value pairs under tag 1 as a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"VariableValuesProto")]
    public class VariableValuesProto : IExtensible
    {
        /// <summary>
        /// The list is never null and has no setter. Nothing here stops two entries from sharing an
        /// id, and deserializing into a reused instance appends to the entries already held.
        /// </summary>
        private readonly global::System.Collections.Generic.List<VariableValueProto> _values = new global::System.Collections.Generic.List<VariableValueProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"values", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<VariableValueProto> values
        {
            get { return _values; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
