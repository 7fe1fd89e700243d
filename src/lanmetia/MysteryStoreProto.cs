/*
 * Holds a store listing: a repeated list of MysteryStoreItemProto at tag 1 and an int
 * refreshMysteryDiamondNum at tag 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MysteryStoreProto")]
    public class MysteryStoreProto : IExtensible
    {
        /// <summary>
        /// The list starts empty and has no setter. Each item is written as its own tag-1 record,
        /// and reading appends, so use a fresh instance to avoid duplicated items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MysteryStoreItemProto> _items = new global::System.Collections.Generic.List<MysteryStoreItemProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MysteryStoreItemProto> items
        {
            get { return _items; }
        }

        /// <summary>
        /// Zero is omitted on write and reads back as 0, the same as when the tag is missing.
        /// </summary>
        private int _refreshMysteryDiamondNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"refreshMysteryDiamondNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int refreshMysteryDiamondNum
        {
            get { return _refreshMysteryDiamondNum; }
            set { _refreshMysteryDiamondNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
