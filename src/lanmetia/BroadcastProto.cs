/*
 * Holds one protobuf-net message with an id, startTime and endTime as longs, two integer counters
 * and a text body, numbered 1 to 6. The class only stores what it is given. How the times and the
 * playFrequent and playNum counts are read, and whether endTime must come after startTime, is up
 * to the code that uses it.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BroadcastProto")]
    public class BroadcastProto : IExtensible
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
        /// Neither this setter nor endTime's checks the order of the two values, so a message with
        /// endTime below startTime round-trips unchanged. A zero value is not written and reads
        /// back as 0.
        /// </summary>
        private long _startTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private long _endTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }

        private int _playFrequent;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playFrequent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playFrequent
        {
            get { return _playFrequent; }
            set { _playFrequent = value; }
        }

        private int _playNum;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int playNum
        {
            get { return _playNum; }
            set { _playNum = value; }
        }

        /// <summary>
        /// Starts as "" and is skipped on the wire when empty, so a missing field 6 gives an empty
        /// content string, never null.
        /// </summary>
        private string _content = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }

        /// <summary>
        /// Field numbers this class does not know are kept here when read and written back out on
        /// the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
