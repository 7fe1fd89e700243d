/*
 * Carries one opaque byte payload as protobuf field 1 for protobuf-net, and keeps unrecognised
 * fields in an extension object so they survive re-serialization.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnterGameRetProto")]
    public class EnterGameRetProto : IExtensible
    {
        private byte[] _data;
        /// <summary>
        /// With a null default, a null array is not written, and an absent field leaves data null
        /// after reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"data", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(null)]
        public byte[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
