/*
 * Lists the contents of one store as a protobuf-net message: a store type plus two repeated lists,
 * one of StoreCardBagProto and one of StoreItemProto. Both lists are created with the instance and
 * have no setters, so they are never null and a decoder appends into them.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"StoreProto")]
    public class StoreProto : IExtensible
    {
        private int _storeType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int storeType
        {
            get { return _storeType; }
            set { _storeType = value; }
        }

        /// <summary>
        /// Each card bag is written as a separate length-prefixed field-2 entry, so list order is
        /// kept on the wire; an empty list writes nothing and decodes back as an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<StoreCardBagProto> _cardBags = new global::System.Collections.Generic.List<StoreCardBagProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cardBags", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StoreCardBagProto> cardBags
        {
            get { return _cardBags; }
        }

        private readonly global::System.Collections.Generic.List<StoreItemProto> _items = new global::System.Collections.Generic.List<StoreItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<StoreItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
