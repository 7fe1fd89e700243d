/*
 * Holds four int32 values, currentFloor, preFloor, highestFloor and resetTimes, plus a 64-bit
 * autoUpTime, as optional protobuf-net fields 1 to 5. Each is omitted when zero, and fields this
 * class does not declare are kept for re-serialization.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SecretPlaceInfoProto")]
    public class SecretPlaceInfoProto : IExtensible
    {
        /// <summary>
        /// The three floor values are independent fields; nothing here keeps currentFloor at or
        /// below highestFloor or relates preFloor to either.
        /// </summary>
        private int _currentFloor;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"currentFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentFloor
        {
            get { return _currentFloor; }
            set { _currentFloor = value; }
        }

        private int _preFloor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"preFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int preFloor
        {
            get { return _preFloor; }
            set { _preFloor = value; }
        }

        private int _highestFloor;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"highestFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int highestFloor
        {
            get { return _highestFloor; }
            set { _highestFloor = value; }
        }

        /// <summary>
        /// A long sent as a varint: a value of 300 becomes the two bytes AC 02 after the key 0x20,
        /// and values across the full 64-bit range fit without truncation.
        /// </summary>
        private long _autoUpTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"autoUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long autoUpTime
        {
            get { return _autoUpTime; }
            set { _autoUpTime = value; }
        }

        /// <summary>
        /// Key 0x28; a value of 0 is not written, so a freshly decoded instance reads 0 whether the
        /// sender sent 0 or left the field out.
        /// </summary>
        private int _resetTimes;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"resetTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int resetTimes
        {
            get { return _resetTimes; }
            set { _resetTimes = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
