/*
 * Carries a list of WeeklyGiftItemProto entries as repeated protobuf field 1. Each entry is
 * written as its own length-delimited record, and decoding adds them in wire order.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WeeklyGiftProto")]
    public class WeeklyGiftProto : IExtensible
    {
        /// <summary>
        /// Readonly and created up front, so item is never null. Callers fill it with Add, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WeeklyGiftItemProto> _item = new global::System.Collections.Generic.List<WeeklyGiftItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WeeklyGiftItemProto> item
        {
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
