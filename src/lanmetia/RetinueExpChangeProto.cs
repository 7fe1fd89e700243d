/*
 * Batch of retinue experience updates held in a single repeated field, tag 1, of
 * RetinueExpInfoProto entries.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueExpChangeProto")]
    public class RetinueExpChangeProto : IExtensible
    {
        /// <summary>
        /// Read-only and never null. Decoding adds one entry per occurrence of tag 1, and an empty
        /// list puts nothing on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RetinueExpInfoProto> _retinueExpInfoProto = new global::System.Collections.Generic.List<RetinueExpInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"retinueExpInfoProto", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RetinueExpInfoProto> retinueExpInfoProto
        {
            get { return _retinueExpInfoProto; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
