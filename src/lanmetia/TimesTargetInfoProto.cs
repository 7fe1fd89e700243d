/*
 * Groups TimesTargetItemProto entries into three repeated lists under tags 1, 2 and 3. Each list
 * is filled independently through its getter and keeps the order in which its entries arrived.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="TimesTargetInfoProto")]
    public class TimesTargetInfoProto : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// All three lists are readonly and created empty, so none is ever null. The same item type
        /// appears in every list, and nothing here stops one item id from showing up in more than
        /// one list.
        /// </summary>
        private readonly List<TimesTargetItemProto> _peakItem = new List<TimesTargetItemProto>();
        private readonly List<TimesTargetItemProto> _personalItem = new List<TimesTargetItemProto>();
        private readonly List<TimesTargetItemProto> _serverItem = new List<TimesTargetItemProto>();
        public TimesTargetInfoProto() {}

        [global::ProtoBuf.ProtoMember(1, Name="peakItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TimesTargetItemProto> peakItem
        {
            get { return _peakItem; }
        }
        [global::ProtoBuf.ProtoMember(2, Name="personalItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TimesTargetItemProto> personalItem
        {
            get { return _personalItem; }
        }
        [global::ProtoBuf.ProtoMember(3, Name="serverItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<TimesTargetItemProto> serverItem
        {
            get { return _serverItem; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
