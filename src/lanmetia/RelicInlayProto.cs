/*
 * Describes one relic inlay as a protobuf-net message: a relic instance id, a retinue id and a
 * slot id under tags 1 to 3, all ints encoded as varints. A zero in any field is not written and
 * decodes back to zero, so a reader cannot tell a sent zero from a missing field.
 */
using System;
using ProtoBuf;

namespace lanmetia
{
    [Serializable]
    [ProtoContract(Name = @"RelicInlayProto")]
    public class RelicInlayProto : IExtensible
    {
        private int _instId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"instId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int instId
        {
            get { return _instId; }
            set { _instId = value; }
        }

        private int _retinueId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retinueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int retinueId
        {
            get { return _retinueId; }
            set { _retinueId = value; }
        }

        private int _slotId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int slotId
        {
            get { return _slotId; }
            set { _slotId = value; }
        }

        /// <summary>
        /// Keeps fields with unknown tags met while decoding, so they are written back out when
        /// this message is serialized again; it is created lazily through
        /// Extensible.GetExtensionObject.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
