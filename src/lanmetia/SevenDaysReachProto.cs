/*
 * Holds a single repeated SevenDaysItemProto list under tag 1, identical on the wire to
 * SevenDaysInfoProto, so the same bytes decode as either type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="SevenDaysReachProto")]
    public class SevenDaysReachProto : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The list is readonly and created empty; decoding adds entries to it.
        /// </summary>
        private readonly List<SevenDaysItemProto> _item = new List<SevenDaysItemProto>();
        public SevenDaysReachProto() {}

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
