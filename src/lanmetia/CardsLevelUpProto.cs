/*
 * Wraps a list of CardLevelUpProto entries, one per card record, as repeated field 1 of a
 * protobuf-net message.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"CardsLevelUpProto")]
    public class CardsLevelUpProto : IExtensible
    {
        /// <summary>
        /// Order is kept as sent. The list does no merging, so the same cardInstId may appear more
        /// than once.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CardLevelUpProto> _cards = new global::System.Collections.Generic.List<CardLevelUpProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CardLevelUpProto> cards
        {
            get { return _cards; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
