/*
 * Message carrying an item id, a count num and an optional itemIndex. protobuf-net encodes all
 * three as integer varints under tags 1 to 3.
 */
namespace lanmetia
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.ComponentModel;
    using global::ProtoBuf;

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemUseProto")]
    public class ItemUseProto : global::ProtoBuf.IExtensible
    {
        private int _itemId;
        /// <summary>
        /// itemId and num are both IsRequired, so tags 1 and 2 are written even when their value is
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
        private int _num;
        /// <summary>
        /// num is a plain int with no range check here. Under TwosComplement, a negative value is
        /// written as a ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int num
        {
            get { return _num; }
            set { _num = value; }
        }
        private int _itemIndex;
        /// <summary>
        /// An itemIndex of 0 equals the default and is omitted, so index 0 and no index decode
        /// identically.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemIndex
        {
            get { return _itemIndex; }
            set { _itemIndex = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
