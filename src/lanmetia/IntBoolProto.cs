/*
 * Pairs an int with a bool as a two-field protobuf-net message. Both members default to zero and
 * false, so an empty message decodes as (0, false).
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"IntBoolProto")]
    public class IntBoolProto : IExtensible
    {
        /// <summary>
        /// Tag 1 varint; 5 is written as 08 05.
        /// </summary>
        private int _intValue;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"intValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int intValue
        {
            get { return _intValue; }
            set { _intValue = value; }
        }

        /// <summary>
        /// Encoded as a varint under tag 2: true writes the bytes 10 01, while false matches the
        /// default and is not written at all.
        /// </summary>
        private bool _boolValue;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"boolValue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public bool boolValue
        {
            get { return _boolValue; }
            set { _boolValue = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
