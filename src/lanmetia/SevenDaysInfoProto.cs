/*
 * Wraps one repeated list of SevenDaysItemProto under tag 1, the same shape as
 * SevenDaysReachProto.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="SevenDaysInfoProto")]
    public class SevenDaysInfoProto : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is getter-only and readonly, so protobuf-net adds decoded items to this
        /// instance. It is empty, not null, when no items arrive.
        /// </summary>
        private readonly List<SevenDaysItemProto> _item = new List<SevenDaysItemProto>();
        public SevenDaysInfoProto() {}

        [global::ProtoBuf.ProtoMember(1, Name="item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SevenDaysItemProto> item
        {
            get { return _item; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
