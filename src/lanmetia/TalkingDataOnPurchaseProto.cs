/*
 * Carries one purchase as a protobuf-net message: an item string under tag 1, an int itemNumber
 * under tag 2 and a double price under tag 3. Values equal to their defaults ("", 0, 0.0) are left
 * out on write and come back as those defaults on read.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"TalkingDataOnPurchaseProto")]
    public class TalkingDataOnPurchaseProto : IExtensible
    {
        private string _item = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string item
        {
            get { return _item; }
            set { _item = value; }
        }

        /// <summary>
        /// A zero count is omitted. A negative count is written as a ten-byte varint under
        /// TwosComplement.
        /// </summary>
        private int _itemNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemNumber
        {
            get { return _itemNumber; }
            set { _itemNumber = value; }
        }

        /// <summary>
        /// A price of exactly 0.0 equals the DefaultValue and is not written, so an absent tag 3
        /// reads back as 0.0.
        /// </summary>
        private double _price;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double price
        {
            get { return _price; }
            set { _price = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
