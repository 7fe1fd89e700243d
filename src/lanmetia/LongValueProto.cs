/*
 * Wraps a single 64-bit integer at tag 1 so a lone long can be sent as a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"LongValueProto")]
    public class LongValueProto : IExtensible
    {
        private long _value;
        /// <summary>
        /// Encoded as a varint with default 0, so 0 is omitted and an empty payload decodes to 0;
        /// negative values use ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(long))]
        public long value
        {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
