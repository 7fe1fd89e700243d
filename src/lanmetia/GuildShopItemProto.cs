/*
 * Describes one guild shop entry: its id, the list of items it costs, the item it grants, and four
 * integer counters. protobuf-net encodes each member by its tag; integers use plain varints and
 * zero values are skipped. The class holds data only: nothing here checks that remainNum, buyNum
 * and totalNum agree, or that cost is non-empty.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"GuildShopItemProto")]
    public class GuildShopItemProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Each cost element is a nested ItemProto written as its own tag-2 record; with two cost
        /// items, the entry contributes two length-delimited records in list order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _cost = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> cost
        {
            get { return _cost; }
        }

        /// <summary>
        /// Null unless set, and stays null if the sender omitted tag 3.
        /// </summary>
        private ItemProto _reward;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto reward
        {
            get { return _reward; }
            set { _reward = value; }
        }

        private int _buyNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyNum
        {
            get { return _buyNum; }
            set { _buyNum = value; }
        }

        private int _remainNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"remainNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int remainNum
        {
            get { return _remainNum; }
            set { _remainNum = value; }
        }

        private int _totalNum;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"totalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalNum
        {
            get { return _totalNum; }
            set { _totalNum = value; }
        }

        /// <summary>
        /// Varint like the other counters; a value of zero cannot be told apart from a missing
        /// field on the receiving side.
        /// </summary>
        private int _guildLevel;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"guildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int guildLevel
        {
            get { return _guildLevel; }
            set { _guildLevel = value; }
        }

        /// <summary>
        /// Holds unknown fields read from the wire so they are written back out when this instance
        /// is reserialized.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
