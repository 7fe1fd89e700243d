/*
 * Wraps a single double as a protobuf-net message, so the value can be carried wherever a message
 * type is required, such as inside another message or in a list.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"DoubleValueProto")]
    public class DoubleValueProto : IExtensible
    {
        private double _value;
        /// <summary>
        /// A value of 0 equals the declared default and is left off the wire, so a receiver reads 0
        /// whether it was sent or not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(double))]
        public double value
        {
            get { return _value; }
            set { _value = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
