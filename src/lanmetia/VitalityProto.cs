/*
 * Carries a required result code under tag 1 and a repeated list of VitalityItemProto entries
 * under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="VitalityProto")]
    public class VitalityProto : IExtensible
    {
        private int _result;
        private IExtension extensionObject;

        /// <summary>
        /// The list is readonly and created empty, and protobuf-net adds each decoded item in
        /// order. With no items, only the result is written; for example, a result of 0 becomes the
        /// bytes 0x08 0x00.
        /// </summary>
        private readonly List<VitalityItemProto> _items = new List<VitalityItemProto>();
        public VitalityProto() {}
        
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name="result", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int result
        {
            get { return _result; }
            set { _result = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<VitalityItemProto> items
        {
            get { return _items; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
