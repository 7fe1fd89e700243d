/*
 * Protobuf-net contract for the reply to a diamond purchase. The required result is always sent,
 * while the item id, item count and diamond cost are optional integers that are left out whenever
 * they are 0.
 */
using System;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DiamondBuyCommodityResponseProto")]
    public class DiamondBuyCommodityResponseProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The result code is the only member marked required, so a reply that reports only a
        /// failure can carry it alone. The other three members then read back as 0 on the receiving
        /// side, because their backing fields start at 0.
        /// </summary>
        private int _result; [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = (int)value; }
        }

        private int _itemId; [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = (int)value; }
        }

        private int _itemNum; [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = (int)value; }
        }

        private int _diamondCost; [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diamondCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int diamondCost
        {
            get { return _diamondCost; }
            set { _diamondCost = (int)value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
