/*
 * Wraps a single repeated list of RechargeItemStaticInfoProto under tag 1. Each entry carries its
 * own threshold and reward list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="RechargeStaticInfoProto")]
    public class RechargeStaticInfoProto : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is never null and never replaced; entries read from the wire are added to it in
        /// order.
        /// </summary>
        private readonly List<RechargeItemStaticInfoProto> _items = new List<RechargeItemStaticInfoProto>();
        public RechargeStaticInfoProto() {}

        [global::ProtoBuf.ProtoMember(1, Name="items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RechargeItemStaticInfoProto> items
        {
            get { return _items; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
