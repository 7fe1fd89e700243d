/*
 * Defines a protobuf message holding a result, an id and six ints named runesHole0 to runesHole5
 * on tags 3 to 8. protobuf-net reads and writes it from the ProtoContract and ProtoMember
 * attributes alone, so the tag numbers, not property order or names, fix the wire format. Any
 * field whose tag this class does not declare is kept in extensionObject instead of being dropped.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RetinueInlayOneKeyResponseProto")]
    public class RetinueInlayOneKeyResponseProto : IExtensible
    {
        /// <summary>
        /// IsRequired is false and the declared default is 0, so a result of 0 is left off the
        /// wire, and a reader sees the same 0 whether it was sent or not. Under TwosComplement a
        /// negative value such as -1 is written as a full ten-byte varint.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        private int _id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The six hole fields use the consecutive tags 3 to 8, and each key fits in one byte. For
        /// runesHole0 the key is (3 &lt;&lt; 3) | 0 = 24, where 0 is the varint wire type. Another
        /// hole would need the free tag 9; renumbering these would make existing readers put values
        /// in the wrong slots.
        /// </summary>
        private int _runesHole0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"runesHole0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runesHole0
        {
            get { return _runesHole0; }
            set { _runesHole0 = value; }
        }

        private int _runesHole1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"runesHole1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runesHole1
        {
            get { return _runesHole1; }
            set { _runesHole1 = value; }
        }

        private int _runesHole2;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"runesHole2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runesHole2
        {
            get { return _runesHole2; }
            set { _runesHole2 = value; }
        }

        private int _runesHole3;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"runesHole3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runesHole3
        {
            get { return _runesHole3; }
            set { _runesHole3 = value; }
        }

        private int _runesHole4;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"runesHole4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runesHole4
        {
            get { return _runesHole4; }
            set { _runesHole4 = value; }
        }

        private int _runesHole5;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"runesHole5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int runesHole5
        {
            get { return _runesHole5; }
            set { _runesHole5 = value; }
        }

        /// <summary>
        /// Receives fields with undeclared tags. GetExtensionObject creates it only when
        /// createIfMissing is true, so it stays null while no such fields appear.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
