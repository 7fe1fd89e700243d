/*
 * Describes one gift tier as an int level at tag 1, a repeated ActivityItemProto list at tag 2 and
 * an int hasGot at tag 3.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"OnceGiftItemProto")]
    public class OnceGiftItemProto : IExtensible
    {
        private int _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// The list has no setter and is never null. Each ActivityItemProto is written as its own
        /// length-delimited record with key 0x12, and reading appends to the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _items = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> items
        {
            get { return _items; }
        }

        /// <summary>
        /// hasGot is an int rather than a bool, so it can carry values other than 0 and 1. A value
        /// of 0 is omitted on write.
        /// </summary>
        private int _hasGot;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"hasGot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int hasGot
        {
            get { return _hasGot; }
            set { _hasGot = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
