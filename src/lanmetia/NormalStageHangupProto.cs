/*
 * Holds ten optional fields with tags 1 to 10: five longs, a bool, an int, two doubles and a
 * repeated ItemProto list. No field is derived from another in this class; any relation between
 * the long values, such as end after begin, is left to the code that fills them. Values equal to
 * their defaults are skipped on write and read back as those defaults.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"NormalStageHangupProto")]
    public class NormalStageHangupProto : IExtensible
    {
        /// <summary>
        /// Longs use varint encoding. A value of 1,000 takes two bytes after the key, and larger
        /// values grow by one byte per 7 bits, up to ten bytes for a negative value.
        /// </summary>
        private long _hangupBeginTime;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"hangupBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long hangupBeginTime
        {
            get { return _hangupBeginTime; }
            set { _hangupBeginTime = value; }
        }

        private long _hangupEndTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"hangupEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long hangupEndTime
        {
            get { return _hangupEndTime; }
            set { _hangupEndTime = value; }
        }

        /// <summary>
        /// The key for tag 3 is 0x18. A value of 0 is omitted, so a reader cannot tell it from an
        /// unset field.
        /// </summary>
        private long _lastCalcucationTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"lastCalcucationTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long lastCalcucationTime
        {
            get { return _lastCalcucationTime; }
            set { _lastCalcucationTime = value; }
        }

        /// <summary>
        /// The key for tag 4 is 0x20. Only true is written, as 0x01.
        /// </summary>
        private bool _isHangup;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isHangup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool isHangup
        {
            get { return _isHangup; }
            set { _isHangup = value; }
        }

        private int _killNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"killNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int killNum
        {
            get { return _killNum; }
            set { _killNum = value; }
        }

        /// <summary>
        /// Each ItemProto is written as a length-prefixed record at tag 6, with key 0x32, which is
        /// (6 &lt;&lt; 3) | 2. The list starts empty, and deserialization appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> items
        {
            get { return _items; }
        }

        private double _gold;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double gold
        {
            get { return _gold; }
            set { _gold = value; }
        }

        private double _exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        /// <summary>
        /// The key for tag 9 is 0x48. currentHangupTime and accumulatedHangupTime are stored
        /// separately, and no sum or cap is computed here.
        /// </summary>
        private long _currentHangupTime;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"currentHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long currentHangupTime
        {
            get { return _currentHangupTime; }
            set { _currentHangupTime = value; }
        }

        /// <summary>
        /// The key for tag 10 is 0x50, which is (10 &lt;&lt; 3) | 0. It is still one byte, because
        /// field numbers up to 15 fit in a single key byte.
        /// </summary>
        private long _accumulatedHangupTime;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"accumulatedHangupTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long accumulatedHangupTime
        {
            get { return _accumulatedHangupTime; }
            set { _accumulatedHangupTime = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
