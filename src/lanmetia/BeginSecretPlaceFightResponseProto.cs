/*
 * A protobuf-net response carrying a result code, a current floor number, an energy amount and a
 * list of ItemProto entries, each member under its own tag from 1 to 4. Scalars equal to zero are
 * left off the wire and read back as zero.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BeginSecretPlaceFightResponseProto")]
    public class BeginSecretPlaceFightResponseProto : IExtensible
    {
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _currentFloor;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"currentFloor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int currentFloor
        {
            get { return _currentFloor; }
            set { _currentFloor = value; }
        }

        /// <summary>
        /// Energy is a double with a 0.0 default, so an exact zero is not sent and cannot be told
        /// apart from a reply that omits it.
        /// </summary>
        private double _energy;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"energy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double energy
        {
            get { return _energy; }
            set { _energy = value; }
        }

        /// <summary>
        /// Read-only list filled by appending, with each item arriving as a separate tag-4 entry.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ItemProto> _items = new global::System.Collections.Generic.List<ItemProto>();
        [global::ProtoBuf.ProtoMember(4, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
