/*
 * Wraps a repeated list of BriefPlayerProto entries as field 1 of a protobuf-net message. Each
 * entry is written as its own length-delimited field 1.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"BriefPlayersProto")]
    public class BriefPlayersProto : IExtensible
    {
        /// <summary>
        /// Read-only and created up front, so the list is never null. Deserialization appends into
        /// this same list, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BriefPlayerProto> _players = new global::System.Collections.Generic.List<BriefPlayerProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BriefPlayerProto> players
        {
            get { return _players; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
