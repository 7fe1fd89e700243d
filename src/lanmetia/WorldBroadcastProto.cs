/*
 * Bundles BroadcastProto messages into repeated field 1, so any number of broadcasts, including
 * none, travel in a single message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"WorldBroadcastProto")]
    public class WorldBroadcastProto : IExtensible
    {
        /// <summary>
        /// Never null, and each decoded broadcast is appended, so list order matches wire order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BroadcastProto> _broadcasts = new global::System.Collections.Generic.List<BroadcastProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"broadcasts", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BroadcastProto> broadcasts
        {
            get { return _broadcasts; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
