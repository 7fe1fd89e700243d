/*
 * Returns a result code and a repeated list of GambleStoneMasterProto entries as a protobuf-net
 * message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"SummonCainResponseProto")]
    public class SummonCainResponseProto : IExtensible
    {
        /// <summary>
        /// A result of 0 is not written and reads back as 0, the same as an absent field.
        /// </summary>
        private int _result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Never null; every element goes out as its own field-2 entry, and a decoder appends to
        /// the existing list, so reusing an instance for a second decode accumulates entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GambleStoneMasterProto> _gsMaster = new global::System.Collections.Generic.List<GambleStoneMasterProto>();
        [global::ProtoBuf.ProtoMember(2, Name = @"gsMaster", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GambleStoneMasterProto> gsMaster
        {
            get { return _gsMaster; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
