/*
 * Wraps a list of achievement items under tag 1 for protobuf-net, with unknown fields kept in the
 * extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace lanmetia
{
    //达成成就推送
    [Serializable]
    [ProtoContract(Name = @"AchievementReachProto")]
    public class AchievementReachProto : IExtensible
    {
        /// <summary>
        /// Read-only reference: callers add to or clear this instance rather than replacing it, and
        /// deserialization appends each repeated entry in wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AchievementItemProto> _items = new global::System.Collections.Generic.List<AchievementItemProto>();
        /// <summary>
        /// achievementitemproto
        /// </summary>
        [ProtoMember(1, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<AchievementItemProto> items
        {
            get { return _items; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
