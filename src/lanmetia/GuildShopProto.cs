/*
 * Holds one guild shop's contents: a list of GuildShopItemProto entries and an integer type,
 * serialized by protobuf-net under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildShopProto")]
    public class GuildShopProto : IExtensible
    {
        /// <summary>
        /// Exposed without a setter, so the list instance is fixed for the object's lifetime; clear
        /// it or add to it instead of replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildShopItemProto> _items = new global::System.Collections.Generic.List<GuildShopItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildShopItemProto> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Omitted from the output when zero.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
