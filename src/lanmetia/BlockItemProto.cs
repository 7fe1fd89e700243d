/*
 * Pairs an integer with one nested ItemProto as a protobuf-net message, at tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BlockItemProto")]
    public class BlockItemProto : IExtensible
    {
        /// <summary>
        /// A block of zero is the default and is not sent.
        /// </summary>
        private int _block;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"block", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int block
        {
            get { return _block; }
            set { _block = value; }
        }

        /// <summary>
        /// Null by default and omitted when null, so a reader that gets no tag 2 leaves item null;
        /// callers must check it before use.
        /// </summary>
        private ItemProto _item;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ItemProto item
        {
            get { return _item; }
            set { _item = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
