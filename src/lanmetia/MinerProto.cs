/*
 * Reports miner state as three optional varints: level at tag 1, mineTimes at tag 2 and totalTimes
 * at tag 3. protobuf-net reads and writes them from the attributes alone.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"MinerProto")]
    public class MinerProto : IExtensible
    {
        /// <summary>
        /// Each int here defaults to 0, and a 0 is left off the wire, so a level or count of 0
        /// reads back the same as an absent field.
        /// </summary>
        private int _level;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _mineTimes;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"mineTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int mineTimes
        {
            get { return _mineTimes; }
            set { _mineTimes = value; }
        }

        /// <summary>
        /// No check links mineTimes to totalTimes; any pair of values, including mineTimes above
        /// totalTimes, encodes and decodes unchanged.
        /// </summary>
        private int _totalTimes;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"totalTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int totalTimes
        {
            get { return _totalTimes; }
            set { _totalTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
