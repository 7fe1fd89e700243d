/*
 * Wraps a list of HegemonyAttackRecordProto entries as one protobuf message, so a batch of attack
 * records can be serialized and read in a single pass with protobuf-net.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace lanmetia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HegemonyAttackHistoryProto")]
    public class HegemonyAttackHistoryProto : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Read-only and created up front, so histories is never null; protobuf-net fills it by
        /// adding decoded items, and an empty list writes nothing under tag 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<lanmetia.HegemonyAttackRecordProto> _histories = new global::System.Collections.Generic.List<lanmetia.HegemonyAttackRecordProto>();
        [global::ProtoBuf.ProtoMember(1, Name = @"histories", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<lanmetia.HegemonyAttackRecordProto> histories
        {
            get { return _histories; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
