/*
 * Wraps a list of HegemonyOpponentProto entries as one protobuf message; HegemonyEventStatusProto
 * embeds it as its opponent member.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyOpponentListProto")]
    public class HegemonyOpponentListProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Get-only and created up front, so list is never null even when tag 1 is absent; an empty
        /// list adds no bytes.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.HegemonyOpponentProto> _list = new global::System.Collections.Generic.List<lanmetia.HegemonyOpponentProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.HegemonyOpponentProto> list
        {
            get { return _list; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
