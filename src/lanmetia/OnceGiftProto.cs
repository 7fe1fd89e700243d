/*
 * Wraps a repeated list of OnceGiftItemProto at tag 1, carrying the full set of tiers in one
 * message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"OnceGiftProto")]
    public class OnceGiftProto : IExtensible
    {
        /// <summary>
        /// The list is created once, so it is never null. Reading into a reused instance appends
        /// tiers after those already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<OnceGiftItemProto> _item = new global::System.Collections.Generic.List<OnceGiftItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<OnceGiftItemProto> item
        {
            get { return _item; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
