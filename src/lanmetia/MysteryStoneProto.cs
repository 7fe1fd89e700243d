/*
 * Wraps a repeated list of MysteryStoneInfoProto entries under tag 1. Each entry is written as its
 * own length-delimited record with key byte 0x0A.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryStoneProto")]
    public class MysteryStoneProto : IExtensible
    {
        /// <summary>
        /// The list is created once and has no setter, so it is never null. Deserializing into an
        /// existing instance appends to the list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MysteryStoneInfoProto> _msInfo = new global::System.Collections.Generic.List<MysteryStoneInfoProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"msInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MysteryStoneInfoProto> msInfo
        {
            get { return _msInfo; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
