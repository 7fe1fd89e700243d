/*
 * Wraps a list of activity entries under tag 1 for protobuf-net, with unknown fields kept in the
 * extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"EnterActivityProto")]
    public class EnterActivityProto : IExtensible
    {
        /// <summary>
        /// Getter-only list; deserialization appends one entry per repeated field, in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<EnterActivityDetailProto> _activityInfo = new global::System.Collections.Generic.List<EnterActivityDetailProto>();
        /// <summary>
        /// 活动项
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"activityInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<EnterActivityDetailProto> activityInfo
        {
            get { return _activityInfo; }
        }

        /// <summary>
        /// Created on first request when createIfMissing is true; otherwise it can remain null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
