/*
 * Carries the same three TimesTargetItemProto lists under the same tags 1 to 3 as
 * TimesTargetInfoProto, so bytes written from one decode as the other. Only the class name
 * differs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name="TimesTargetReachProto")]
    public class TimesTargetReachProto : IExtensible
    {
        private IExtension extensionObject;

        /// <summary>
        /// The lists are created empty and never reassigned. Decoding appends each entry to the
        /// list named by its tag, and a list with no entries contributes no bytes.
        /// </summary>
        private readonly List<TimesTargetItemProto> _peakItem = new List<TimesTargetItemProto>();
        private readonly List<TimesTargetItemProto> _personalItem = new List<TimesTargetItemProto>();
        private readonly List<TimesTargetItemProto> _serverItem = new List<TimesTargetItemProto>();
        public TimesTargetReachProto() {}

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
