/*
 * Protobuf-net message for one entry with an id, counters, string times, a repeated
 * ActivityItemProto reward list, an integer flag and an extra amount at tag 8. Tags 1 to 7 line up
 * with ActivityRechargeItemProto. A bool is also a 0-or-1 varint, so the tag-6 values of the two
 * types read across each other as long as they stay 0 or 1.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityOnceRechargeItemProto")]
    public class ActivityOnceRechargeItemProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// currentNum and maxNum are separate varints, with no check that one stays under the
        /// other.
        /// </summary>
        private int _currentNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"currentNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentNum
        {
            get { return _currentNum; }
            set { _currentNum = value; }
        }

        private int _maxNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"maxNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int maxNum
        {
            get { return _maxNum; }
            set { _maxNum = value; }
        }

        /// <summary>
        /// Getter-only list that protobuf-net appends each tag-5 element to. It is never null, and
        /// a second read into the same instance keeps the earlier items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _reward = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// An int here, where the same-named field in ActivityLoginItemProto and
        /// ActivityRechargeItemProto is a bool, so values other than 0 and 1 can be carried. 0 is
        /// the default and is omitted.
        /// </summary>
        private int _rewardGotten;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"rewardGotten", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rewardGotten
        {
            get { return _rewardGotten; }
            set { _rewardGotten = value; }
        }

        private string _startTime = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// Tag 8 has no counterpart in ActivityRechargeItemProto, which keeps it only as an unknown
        /// tag in its extension store.
        /// </summary>
        private int _needRchargeNum;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"needRchargeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int needRchargeNum
        {
            get { return _needRchargeNum; }
            set { _needRchargeNum = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
