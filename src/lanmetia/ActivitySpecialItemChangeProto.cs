/*
 * Pairs an int tabId with a repeated ItemProto list, serialized by protobuf-net under tags 1 and
 * 2. Unrecognised tags are held in the extension slot.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivitySpecialItemChangeProto")]
    public class ActivitySpecialItemChangeProto : IExtensible
    {
        private int _tabId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }

        /// <summary>
        /// The list is fixed at construction and has no setter, so readers append into it. An empty
        /// list sends no tag-2 entries at all, which a receiver sees the same as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _specialItems = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"specialItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> specialItems
        {
            get { return _specialItems; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
