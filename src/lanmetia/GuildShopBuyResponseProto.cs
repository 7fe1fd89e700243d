/*
 * Models the reply to a guild shop purchase: a result code, the bought entry id, a single reward
 * item, a shop type and the list of shop items. Scalars at zero and a null reward are not written.
 * The items list exists for the object's whole lifetime and is filled in place, by Add from
 * callers or by appends during deserialization. Tag numbers, not property names, define the wire
 * format, so renumbering a member breaks compatibility with the other side.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildShopBuyResponseProto")]
    public class GuildShopBuyResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Left out of the message when null; a received message without tag 3 leaves it null.
        /// </summary>
        private ItemProto _reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private int _type;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// Repeated GuildShopItemProto entries under tag 5; deserializing into an instance that
        /// already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GuildShopItemProto> _items = new global::System.Collections.Generic.List<GuildShopItemProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GuildShopItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
