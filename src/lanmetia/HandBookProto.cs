/*
 * Carries two opaque byte arrays under tags 1 and 2; protobuf-net writes each as a
 * length-delimited bytes field and leaves a null array out entirely.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"HandBookProto")]
    public class HandBookProto : IExtensible
    {
        /// <summary>
        /// The setter keeps the array reference it is given, so later changes to that array show up
        /// in the next serialization.
        /// </summary>
        private byte[] _bitSet1;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"bitSet1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] bitSet1
        {
            get { return _bitSet1; }
            set { _bitSet1 = value; }
        }

        private byte[] _bitSet2;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"bitSet2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] bitSet2
        {
            get { return _bitSet2; }
            set { _bitSet2 = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
