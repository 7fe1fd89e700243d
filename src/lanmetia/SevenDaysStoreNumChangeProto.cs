/*
 * Reports a changed count for one item on a given day of the store as a protobuf-net message; all
 * three members are required and so are written even when 0.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SevenDaysStoreNumChangeProto")]
    public class SevenDaysStoreNumChangeProto : IExtensible
    {
        /// <summary>
        /// Uses the same tags for day and item as the purchase request, 1 and 2.
        /// </summary>
        private int _day;
        /// <summary>
        /// 进行操作的第几天
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"day", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        private int _itemId;
        /// <summary>
        /// 兑换的物品
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// Unlike the purchase request's optional quantity under tag 3, this count is required.
        /// </summary>
        private int _currentNum;
        /// <summary>
        /// 已兑换的数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
