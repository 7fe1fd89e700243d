/*
 * Describes one wish ranking entry as four optional int fields, rank, itemId, itemNum and myNum,
 * on tags 1 to 4. WishRankProto keeps a list of these.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WishRankDetailProto")]
    public class WishRankDetailProto : IExtensible
    {
        /// <summary>
        /// Each int is a plain varint: rank 3 goes out as key byte 0x08 then 0x03, and a rank of 0
        /// is left off the wire.
        /// </summary>
        private int _rank;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _itemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        private int _itemNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

        /// <summary>
        /// A negative value still decodes, but it costs ten bytes as a varint because
        /// TwosComplement applies no zigzag step.
        /// </summary>
        private int _myNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"myNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int myNum
        {
            get { return _myNum; }
            set { _myNum = value; }
        }

        /// <summary>
        /// Filled lazily by GetExtensionObject when it is called with createIfMissing true. It
        /// holds tags this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
