/*
 * Declares a message with no fields, so it serializes to zero bytes unless unknown tags captured
 * in the extension object are written back.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"OneKeyOpenMaisProto")]
    public class OneKeyOpenMaisProto : IExtensible
    {

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
