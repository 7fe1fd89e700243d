/*
 * Describes an exchange activity as a protobuf-net message: a repeated list of sub-activity items
 * plus an optional activity id and start and end times. Every scalar here is optional, so each is
 * left off the wire when it equals its default of 0 or an empty string. A reader sees those same
 * defaults when a field is absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivityExchangeProto")]
    public class ActivityExchangeProto : IExtensible
    {
        /// <summary>
        /// Exposed read-only; deserialization appends items, so reading into an instance that
        /// already holds items adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityExchangeItemProto> _items = new global::System.Collections.Generic.List<ActivityExchangeItemProto>();
        /// <summary>
        /// 子活动项
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<ActivityExchangeItemProto> items
        {
            get { return _items; }
        }

        private int _mainId;
        /// <summary>
        /// 活动id
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mainId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mainId
        {
            get { return _mainId; }
            set { _mainId = value; }
        }
        /// <summary>
        /// Times travel as plain strings, which this class neither parses nor checks; the field
        /// starts as empty to match its declared default.
        /// </summary>
        private string _endTime = string.Empty;
        /// <summary>
        /// 活动结束时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        private string _startTime = string.Empty;
        /// <summary>
        /// 活动开始时间
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
