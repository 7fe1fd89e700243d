/*
 * Carries one dial activity as a protobuf-net message: an id, start and end times as text, the
 * counts currentNum, maxNum and rechargeNum, and three separate ActivityItemProto lists named
 * rewardList, luckyRewardList and drawRewardList. The three lists share one element type, but each
 * has its own tag (6, 7 and 8), so every entry stays in the list it was sent in. rechargeNum comes
 * last, under tag 9.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityDialItemProto")]
    public class ActivityDialItemProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _startTime = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// currentNum and maxNum are independent varints. Nothing in the class ties one to the
        /// other, and each reads back as 0 when its tag is absent.
        /// </summary>
        private int _currentNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }

        private int _maxNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }

        /// <summary>
        /// Each element is written as its own length-delimited record with key byte 0x32 for tag 6.
        /// Two entries make two such records, and no entries make none.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _rewardList = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"rewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> rewardList
        {
            get { return _rewardList; }
        }

        /// <summary>
        /// Tag 7 uses key byte 0x3A. As with rewardList, the list object is fixed at construction,
        /// so callers add or clear entries instead of assigning a new list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _luckyRewardList = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(7, Name = @"luckyRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> luckyRewardList
        {
            get { return _luckyRewardList; }
        }

        /// <summary>
        /// Tag 8 uses key byte 0x42. An element read under this tag is added here only, never to
        /// rewardList or luckyRewardList, even though the element type is the same.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _drawRewardList = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(8, Name = @"drawRewardList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> drawRewardList
        {
            get { return _drawRewardList; }
        }

        private int _rechargeNum;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"rechargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rechargeNum
        {
            get { return _rechargeNum; }
            set { _rechargeNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
