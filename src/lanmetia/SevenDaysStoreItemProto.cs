/*
 * Describes one entry in a day-indexed store for protobuf-net: id, title, day, an optional item
 * message, purchase count and limit, price and a bought flag. Tag numbers do not follow
 * declaration order here, since title uses tag 3 and day uses tag 2, and only the tag numbers
 * matter on the wire. Title and item are optional; all other members are required and written on
 * every serialize.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SevenDaysStoreItemProto")]
    public class SevenDaysStoreItemProto : IExtensible
    {
        /// <summary>
        /// 活动id
        /// </summary>
        private int _id;
        /// <summary>
        /// Tag 1 and required, so an id of 0 is still written.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// 活动信息
        /// </summary>
        private string _title = string.Empty;
        /// <summary>
        /// Declared second but serialized under tag 3; keep that number unchanged if members are
        /// reordered.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        
        private int _day;
        /// <summary>
        /// 几日奖励
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }
        /// <summary>
        /// Null unless tag 4 was read or a value was assigned; it is skipped when null on write.
        /// </summary>
        private ActivityItemProto _item;
        /// <summary>
        /// 礼包详情
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityItemProto item
        {
            get { return _item; }
            set { _item = value; }
        }
        
        /// <summary>
        /// Both counts are plain required integers; this class does not check that the count stays
        /// within the limit.
        /// </summary>
        private int _currentNum;
        /// <summary>
        /// 已抢购次数
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }
        private int _maxNum;
        /// <summary>
        /// 可抢购次数
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }
        /// <summary>
        /// Required, so a price of 0 is written explicitly.
        /// </summary>
        private int _price;
        /// <summary>
        /// 消耗钻石
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// A required flag, so false is written rather than omitted.
        /// </summary>
        private bool _bought;
        /// <summary>
        /// 是否已兑换
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool bought
        {
            get { return _bought; }
            set { _bought = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
