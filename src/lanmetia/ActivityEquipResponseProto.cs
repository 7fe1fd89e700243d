/*
 * Holds the reply to an equip activity request in eleven tagged fields: integer values (result,
 * tabId, score, freeDrawTimes, roundDrawTimes, rank), two lists (blockItem of BlockItemProto and
 * items of ItemProto), start and end times as text, and an embedded ActivityRankInfoProto. Tags 1
 * to 11 are each used once and all are below 16, so every field key fits in one byte.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityEquipResponseProto")]
    public class ActivityEquipResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// tabId and score, like the other int fields here, are written only when nonzero and read
        /// back as 0 when absent. A score of 0 and a missing score therefore look the same to the
        /// reader.
        /// </summary>
        private int _tabId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"tabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int tabId
        {
            get { return _tabId; }
            set { _tabId = value; }
        }

        private int _score;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _freeDrawTimes;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"freeDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int freeDrawTimes
        {
            get { return _freeDrawTimes; }
            set { _freeDrawTimes = value; }
        }

        /// <summary>
        /// blockItem sits at tag 5, between freeDrawTimes and roundDrawTimes. As a readonly list it
        /// is never null, and an empty list adds nothing to the message.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BlockItemProto> _blockItem = new global::System.Collections.Generic.List<BlockItemProto>();
        [global::ProtoBuf.ProtoMember(5, Name = @"blockItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BlockItemProto> blockItem
        {
            get { return _blockItem; }
        }

        private int _roundDrawTimes;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roundDrawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int roundDrawTimes
        {
            get { return _roundDrawTimes; }
            set { _roundDrawTimes = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// Tag 8 is a repeated ItemProto list, a different element type from blockItem. Both lists
        /// are appended to when a message is read into an existing instance.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(8, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> items
        {
            get { return _items; }
        }

        private string _startTime = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        /// <summary>
        /// endTime uses tag 10, whose key byte is 0x52 for a length-delimited field. Like
        /// startTime, it is left off the wire while it keeps its initial value.
        /// </summary>
        private string _endTime = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        /// <summary>
        /// rankInfo, under tag 11 with key byte 0x5A, stays null when the reply omits it. rank and
        /// rankInfo can therefore arrive independently of each other, and readers must null-check
        /// rankInfo.
        /// </summary>
        private ActivityRankInfoProto _rankInfo;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"rankInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public ActivityRankInfoProto rankInfo
        {
            get { return _rankInfo; }
            set { _rankInfo = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
