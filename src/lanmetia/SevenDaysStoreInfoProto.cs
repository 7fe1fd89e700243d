/*
 * Wraps a repeated list of SevenDaysStoreItemProto under tag 1, with unknown tags kept in the
 * extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="SevenDaysStoreInfoProto")]
    public class SevenDaysStoreInfoProto : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is never null. An empty list writes no tag 1 bytes at all, so with no extension
        /// data the message serializes to zero bytes.
        /// </summary>
        private readonly List<SevenDaysStoreItemProto> _item = new List<SevenDaysStoreItemProto>();
        public SevenDaysStoreInfoProto() {}

        [global::ProtoBuf.ProtoMember(1, Name="item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SevenDaysStoreItemProto> item
        {
            get { return _item; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
