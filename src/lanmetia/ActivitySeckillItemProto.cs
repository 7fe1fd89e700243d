/*
 * Describes one Seckill entry as a protobuf-net message holding scalar counters, a flag, two
 * string times, two long times and two repeated ActivityItemProto lists. Scalars and strings at
 * their defaults (0, false, "") are omitted when written. The lists have no setters, so
 * deserialization appends into the instances created here rather than replacing them. Unknown tags
 * are kept in the extension slot for round-tripping.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"ActivitySeckillItemProto")]
    public class ActivitySeckillItemProto : IExtensible
    {
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Initialized to "", so a message lacking tag 2 reads back as an empty string rather than
        /// null. An empty value is also omitted when written, so both cases look the same on the
        /// wire.
        /// </summary>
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
        /// Tags 4 and 5 are separate varints, set and read independently of each other. A value of
        /// 0 in either is not sent.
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
        /// Repeated tag 6 with no setter. Each target item is written as its own tag-6 entry, and
        /// an empty list writes nothing. Reading a message adds to whatever the list already holds,
        /// so reusing an instance for a second read accumulates items.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _target = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> target
        {
            get { return _target; }
        }

        /// <summary>
        /// Follows the same rules as target, under tag 7. The two lists are independent and may
        /// differ in length.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ActivityItemProto> _provide = new global::System.Collections.Generic.List<ActivityItemProto>();
        [global::ProtoBuf.ProtoMember(7, Name = @"provide", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ActivityItemProto> provide
        {
            get { return _provide; }
        }

        /// <summary>
        /// false is the default and is skipped on write, so tag 8 appears on the wire only for
        /// true.
        /// </summary>
        private bool _bought;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"bought", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool bought
        {
            get { return _bought; }
            set { _bought = value; }
        }

        /// <summary>
        /// Tag 9 is a 64-bit varint, unlike the string startTime. Its key byte is (9 &lt;&lt; 3) |
        /// 0 = 0x48, and a zero value is not sent.
        /// </summary>
        private long _singleStartTime;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"singleStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long singleStartTime
        {
            get { return _singleStartTime; }
            set { _singleStartTime = value; }
        }

        private long _singleEndTime;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"singleEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long singleEndTime
        {
            get { return _singleEndTime; }
            set { _singleEndTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
