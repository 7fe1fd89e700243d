/*
 * Requests a purchase from a day-indexed store as a protobuf-net message: the day and item are
 * required, while the quantity is optional.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SevenDaysStoreBuyRequestProto")]
    public class SevenDaysStoreBuyRequestProto : IExtensible
    {
        /// <summary>
        /// Required members are written even when they are 0.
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
        /// With a default of 0, a quantity of 0 is not serialized; a receiver that finds no tag 3
        /// sees 0, so an explicit 0 and an omitted quantity look the same.
        /// </summary>
        private int _buyNum;
        /// <summary>
        /// 兑换的数量
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int buyNum
        {
            get { return _buyNum; }
            set { _buyNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
