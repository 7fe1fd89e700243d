/*
 * Carries the reply to a wish as seven optional int fields, result through itemTotalTimes on tags
 * 1 to 7, plus a repeated list of IntIntProto pairs on tag 8. Every int field is left off the wire
 * when it equals 0, so a decoder sees 0 both for a zero value and for an absent field. Tags, not
 * property names, link the fields to the sender's layout, so renumbering any ProtoMember breaks
 * decoding of existing messages.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WishResponseProto")]
    public class WishResponseProto : IExtensible
    {
        /// <summary>
        /// A result of 0 is never sent; any other value, say 2, is written as bytes 0x08 0x02.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _itemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// stone and diamond use separate tags, 3 and 4, so each decodes on its own even when the
        /// other is 0 and skipped.
        /// </summary>
        private int _stone;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }

        private int _diamond;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        /// <summary>
        /// itemTimes, chargeTimes and itemTotalTimes are independent fields. Nothing in this class
        /// keeps any one of them at or below another.
        /// </summary>
        private int _itemTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"itemTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemTimes
        {
            get { return _itemTimes; }
            set { _itemTimes = value; }
        }

        private int _chargeTimes;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"chargeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chargeTimes
        {
            get { return _chargeTimes; }
            set { _chargeTimes = value; }
        }

        private int _itemTotalTimes;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"itemTotalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemTotalTimes
        {
            get { return _itemTotalTimes; }
            set { _itemTotalTimes = value; }
        }

        /// <summary>
        /// Holds the IntIntProto entries for tag 8. The getter returns the same list every time, so
        /// callers add to it and cannot replace it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<IntIntProto> _newItemRank = new global::System.Collections.Generic.List<IntIntProto>();
        [global::ProtoBuf.ProtoMember(8, Name = @"newItemRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<IntIntProto> newItemRank
        {
            get { return _newItemRank; }
        }

        /// <summary>
        /// Keeps tags this class does not declare, for example a tag 9, so re-encoding this object
        /// writes them back.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
