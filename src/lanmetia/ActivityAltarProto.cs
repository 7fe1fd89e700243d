/*
 * Wraps the list of altar entries as repeated tag 1, with one length-delimited
 * ActivityAltarItemProto record per element.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityAltarProto")]
    public class ActivityAltarProto : IExtensible
    {
        /// <summary>
        /// The list is readonly and created up front, so items is never null. An empty list writes
        /// nothing, and reading a message adds to this same list instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityAltarItemProto> _items = new global::System.Collections.Generic.List<ActivityAltarItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityAltarItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
