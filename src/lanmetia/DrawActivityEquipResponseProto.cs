/*
 * Carries the outcome of a draw as a protobuf-net message: a result value, integer counters and
 * balances, and two lists of nested messages. On the wire each member is known by its ProtoMember
 * number, not its name, so numbers 1 to 8 must stay the same at both ends. Integers equal to 0 are
 * left out when writing and read back as 0, so a receiver cannot tell a sent zero from a missing
 * field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"DrawActivityEquipResponseProto")]
    public class DrawActivityEquipResponseProto : IExtensible
    {
        private int _result;
        /// <summary>
        /// Written as the key byte 0x08 (field 1, varint) and then the value, so 3 takes two bytes
        /// in all. Any negative value takes ten bytes, because TwosComplement sign-extends it to 64
        /// bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _diamond;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// Readonly and never null. The deserializer adds decoded BlockItemProto elements to this
        /// same list, and each element is written as its own field-3 record; an empty list writes
        /// nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BlockItemProto> _blockItem = new global::System.Collections.Generic.List<BlockItemProto>();
        [global::ProtoBuf.ProtoMember(3, Name = @"blockItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BlockItemProto> blockItem
        {
            // There is no setter, so callers change the list through Add and Clear. Reading into
            // an instance that already holds elements appends to them.
            get { return _blockItem; }
        }

        private int _freeDrawTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"freeDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeDrawTimes
        {
            get { return _freeDrawTimes; }
            set { _freeDrawTimes = value; }
        }

        private int _roundDrawTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roundDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int roundDrawTimes
        {
            get { return _roundDrawTimes; }
            set { _roundDrawTimes = value; }
        }

        private int _score;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private readonly global::System.Collections.Generic.List<ItemProto> _nextItems = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(8, Name = @"nextItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> nextItems
        {
            get { return _nextItems; }
        }

        /// <summary>
        /// Holds fields read from the wire under numbers this class does not declare, so they are
        /// written back when the message is serialized again. It stays null until protobuf-net
        /// first needs it.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
