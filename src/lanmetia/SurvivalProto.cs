/*
 * Carries one survival-mode record as a protobuf-net contract, with five scalar fields under tags
 * 1 to 5 and a repeated list of ItemProto rewards under tag 6. When a scalar equals its
 * DefaultValue, zero in every case here, it is left out on write. A missing field reads back as
 * the field's zero initializer, so a stored zero and an absent field look the same to the reader.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SurvivalProto")]
    public class SurvivalProto : IExtensible
    {
        private long _countDown;
        /// <summary>
        /// Tag numbers, not property names, identify fields on the wire, so changing any of 1
        /// through 6 breaks data written before. TwosComplement writes a plain varint, so a
        /// negative countDown costs ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"countDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long countDown
        {
            get { return _countDown; }
            set { _countDown = value; }
        }

        private int _rank;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        private int _highestLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"highestLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int highestLevel
        {
            get { return _highestLevel; }
            set { _highestLevel = value; }
        }

        private long _highestSurvivalTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"highestSurvivalTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long highestSurvivalTime
        {
            get { return _highestSurvivalTime; }
            set { _highestSurvivalTime = value; }
        }

        private int _resetTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }

        /// <summary>
        /// The list has no setter and is never null, so the serializer adds decoded items to this
        /// same instance. Reading into an object that already holds rewards appends to them, and an
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _reward = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(6, Name = @"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> reward
        {
            get { return _reward; }
        }

        /// <summary>
        /// Keeps any fields whose tags this contract does not know, so they are written out again
        /// after a read. The holder is created on demand only when the serializer asks with
        /// createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
